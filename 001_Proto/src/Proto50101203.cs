/*
 * Carries a list of ProtoFightRecordResult entries in slot 0. reset disposes and clears held
 * entries. Serialize hands the list to the slot before writing. Deserialize moves the entries read
 * into record and leaves the slot empty.
 */
namespace Proto {
	public class Proto50101203 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoFightRecordResult> record = new System.Collections.Generic.List<ProtoFightRecordResult>();
		public Proto50101203()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFightRecordResult";
			// Disposing each entry before the clear sends the records of an earlier message
			// through their own Dispose instead of simply dropping them.
			if (record != null && record.Count > 0) {
				for (int i = 0; i < record.Count; i++) {
					record[i].Dispose();
				}
				record.Clear();
			}
			if (field.object_value == null) {
				field.object_value = record;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101203>("Proto50101203", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as System.Collections.IList;
			// Nulling the slot lets the next reset bind it to record again. Because of the as
			// cast, an element of another type is added as null.
			field.object_value = null;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					record.Add(list[i] as ProtoFightRecordResult);
				}
				list.Clear();
			}
		}
	}
}
