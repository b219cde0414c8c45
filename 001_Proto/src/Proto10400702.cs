/*
 * Carries a list of ProtoPairObj entries in slot 0. reset disposes and drops held entries.
 * Serialize hands the list itself to the slot before writing. Deserialize moves the entries it
 * read into skill_key_map and leaves the slot empty.
 */
namespace Proto {
	public class Proto10400702 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoPairObj> skill_key_map = new System.Collections.Generic.List<ProtoPairObj>();
		public Proto10400702()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each held entry is disposed before the clear, so entries from an earlier message go
			// through their own Dispose rather than being simply dropped.
			if (skill_key_map != null && skill_key_map.Count > 0) {
				for (int i = 0; i < skill_key_map.Count; i++) {
					skill_key_map[i].Dispose();
				}
				skill_key_map.Clear();
			}
			if (field.object_value == null) {
				field.object_value = skill_key_map;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400702>("Proto10400702", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = skill_key_map;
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
			// Nulling the slot makes the next reset bind it to skill_key_map again. Because of the
			// as cast, an element that is not a ProtoPairObj is added as null.
			field.object_value = null;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					skill_key_map.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
		}
	}
}
