/*
 * Pooled message with one list slot of ProtoDivineRecord entries. reset disposes and clears them
 * and ensures slot 0 refers to a list, while Serialize hands record_list to the slot. Deserialize
 * takes the list the stream produced, detaches it, and appends its entries to record_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81401501 : ProtoMessage, IObjectInPool, IDisposable
	{
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
		public Proto81401501()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoDivineRecord";
			if (record_list != null && record_list.Count > 0) {
				for (int i = 0; i < record_list.Count; ++i) {
					record_list[i].Dispose();
				}
				record_list.Clear();
			}
			// When empty, the slot is pointed at record_list; otherwise the list it already refers
			// to is cleared.
			if (field.object_value == null) {
				field.object_value = record_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401501", this);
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
					record_list.Add(field_list[i] as ProtoDivineRecord);
				}
				// Emptying the detached list leaves its records referenced only by record_list.
				field_list.Clear();
			}
		}
	}
}
