/*
 * Pooled message whose one slot carries a list of ProtoDivineRecord, tagged with type code 108 and
 * the element type name. Serialize points the slot at record_list. Deserialize resets, lets
 * unserialize_stream fill the slot, then moves its entries into record_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51401507 : ProtoMessage, IObjectInPool, IDisposable
	{
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
		public Proto51401507()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoDivineRecord";
			// Records from the previous use are disposed one by one, then the list is cleared.
			if (record_list != null && record_list.Count > 0) {
				for (int i = 0; i < record_list.Count; ++i) {
					record_list[i].Dispose();
				}
				record_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = record_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401507", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null) {
				for (int i = 0; i < field_list.Count; ++i) {
					// The as cast adds null for any entry of another type.
					record_list.Add(field_list[i] as ProtoDivineRecord);
				}
				field_list.Clear();
			}
		}
	}
}
