/*
 * Pooled message whose single slot carries a list of ProtoSimpleScript. reset disposes and clears
 * the held scripts and makes sure the slot refers to a list. Deserialize takes the list
 * unserialize_stream left in the slot, detaches it, and appends its entries to scripts.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50404105 : ProtoMessage, IObjectInPool, IDisposable
	{
		public List<ProtoSimpleScript> scripts = new List<ProtoSimpleScript>();
		public Proto50404105()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoSimpleScript";
			if (scripts != null && scripts.Count > 0) {
				for (int i = 0; i < scripts.Count; ++i) {
					scripts[i].Dispose();
				}
				scripts.Clear();
			}
			if (field.object_value == null) {
				field.object_value = scripts;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50404105", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = scripts;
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
					// The as cast stores null for any entry that is not a ProtoSimpleScript rather
					// than throwing.
					scripts.Add(field_list[i] as ProtoSimpleScript);
				}
				// The taken list is emptied after its entries are copied, so they are referenced
				// only through scripts.
				field_list.Clear();
			}
		}
	}
}
