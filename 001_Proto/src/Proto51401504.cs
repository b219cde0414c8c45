/*
 * Pooled message mixing scalars and a list: draw_type (int32) in slot 0, a ProtoItem list in slot
 * 1, frag_count and rune_times (int32) in slots 2 and 3, and refresh_tick (int64) in slot 4.
 * Serialize copies all five into their slots. Deserialize resets, reads, then copies the scalars
 * back and moves the list entries into item_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51401504 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int draw_type;
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public int frag_count;
		public int rune_times;
		public long refresh_tick;
		public Proto51401504()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			draw_type = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Held items are disposed before the list is cleared; an empty list skips the loop.
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; ++i) {
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			// Only an empty slot gets item_list; a slot still holding a list has that list cleared
			// instead.
			if (field.object_value == null) {
				field.object_value = item_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			frag_count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			rune_times = 0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			refresh_tick = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401504", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_type;
			m_field_list[1].object_value = item_list;
			m_field_list[2].int32_value = frag_count;
			m_field_list[3].int32_value = rune_times;
			m_field_list[4].int64_value = refresh_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			draw_type = field.int32_value;
			field = m_field_list[1];
			field_list = field.object_value as System.Collections.IList;
			// Nulling the slot after taking its list leaves it empty, so the next reset reattaches
			// item_list.
			field.object_value = null;
			if (field_list != null) {
				for (int i = 0; i < field_list.Count; ++i) {
					item_list.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
			field = m_field_list[2];
			frag_count = field.int32_value;
			field = m_field_list[3];
			rune_times = field.int32_value;
			field = m_field_list[4];
			refresh_tick = field.int64_value;
		}
	}
}
