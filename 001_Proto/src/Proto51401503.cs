/*
 * Carries draw_type in slot 0, a list of ProtoItem in slot 1 and integral_num in slot 2. The list
 * slot holds a list object rather than a value. reset disposes old items and then links or clears
 * the slot, and Serialize points it at item_list. Deserialize copies decoded items into item_list,
 * then detaches and clears the slot's list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401503 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int draw_type;
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public int integral_num;

        public Proto51401503() 
        {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			draw_type = 0;

			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Disposes every ProtoItem still held, then empties item_list, so a reused instance
			// starts with no items.
			if (item_list != null && item_list.Count > 0)
			{
				for (int i = 0; i < item_list.Count; i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			integral_num = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401503>("Proto51401503", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_type;
			m_field_list[1].object_value = item_list;
			m_field_list[2].int32_value = integral_num;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
            draw_type = field.int32_value;
			field = m_field_list[1];
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// The as cast yields null for any entry that is not a ProtoItem, and that null
					// is still added.
					item_list.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[2];
            integral_num = field.int32_value;
		}

	}
}
