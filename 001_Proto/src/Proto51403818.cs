/*
 * Carries a list of ProtoWingEquip entries in slot 0. reset disposes and clears held entries.
 * Serialize passes the list to the slot before writing. Deserialize moves the entries read into
 * equip_list and leaves the slot empty.
 */
namespace Proto {
	public class Proto51403818 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoWingEquip> equip_list = new System.Collections.Generic.List<ProtoWingEquip>();
		public Proto51403818()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoWingEquip";
			// Disposing each entry before the clear sends equipment from an earlier message
			// through its own Dispose instead of simply dropping it.
			if (equip_list != null && equip_list.Count > 0) {
				for (int i = 0; i < equip_list.Count; i++) {
					equip_list[i].Dispose();
				}
				equip_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = equip_list;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403818>("Proto51403818", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = equip_list;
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
			// Nulling the slot lets the next reset bind it to equip_list again. Because of the as
			// cast, an element that is not a ProtoWingEquip is added as null.
			field.object_value = null;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					equip_list.Add(list[i] as ProtoWingEquip);
				}
				list.Clear();
			}
		}
	}
}
