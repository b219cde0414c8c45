/*
 * Carries seven slots in order: four int32 values, an int64 reset_tick, a pooled ProtoThreeObj and
 * a list of pooled ProtoItem. Scalars are copied between fields and slots, while the child and the
 * list pass by reference. reset zeroes the scalars, resets the child in place and disposes every
 * held item. Deserialize runs reset, reads the stream, copies the scalars back, swaps in the
 * read's child and moves the read's items into item_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto81405011 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto81405011() 
        {
            m_field_size = 7;
            init_fields();
            reset();
        }

        public int free_times = 0;

        public int reset_times = 0;

        public int game_index = 0;

        public int game_length = 0;

        public long reset_tick = 0;

        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public List<ProtoItem> item_list = new List<ProtoItem>();

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            free_times = 0;

            m_field_list[1].field_type = 1;
            m_field_list[1].int32_value = 0;
            reset_times = 0;

            m_field_list[2].field_type = 1;
            m_field_list[2].int32_value = 0;
            game_index = 0;

            m_field_list[3].field_type = 1;
            m_field_list[3].int32_value = 0;
            game_length = 0;

            // Slot 4 uses field_type 2 with int64_value so that reset_tick is kept as a long.
            m_field_list[4].field_type = 2;
            m_field_list[4].int64_value = 0;
            reset_tick = 0;

            m_field_list[5].field_type = 8;
            m_field_list[5].field_type_name = "ProtoThreeObj";
            // The existing child is reset and reused; a new one comes from the factory only if
            // other_info is null.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            m_field_list[5].object_value = other_info;

            m_field_list[6].field_type = 108;
            m_field_list[6].field_type_name = "ProtoItem";
            // With two items held, both are disposed back to the pool and the list emptied before
            // the slot is checked. An empty or null list skips the loop.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // A null slot, as Deserialize leaves it, is rebound to item_list. A non-null slot only
            // has its list cleared.
            if (m_field_list[6].object_value == null)
            {
                m_field_list[6].object_value = item_list;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[6].object_value)).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81405011", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = free_times;

            m_field_list[1].int32_value = reset_times;

            m_field_list[2].int32_value = game_index;

            m_field_list[3].int32_value = game_length;

            m_field_list[4].int64_value = reset_tick;

            m_field_list[5].object_value = other_info;

            m_field_list[6].object_value = item_list;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_object_list = null;

            field = m_field_list[0];
            free_times = field.int32_value;
            field = m_field_list[1];
            reset_times = field.int32_value;
            field = m_field_list[2];
            game_index = field.int32_value;
            field = m_field_list[3];
            game_length = field.int32_value;
            field = m_field_list[4];
            reset_tick = field.int64_value;
            field = m_field_list[5];
            // The child reset earlier is returned to the pool and replaced by slot 5's object, or
            // by null if that is not a ProtoThreeObj. Clearing the slot leaves other_info as its
            // only holder here.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
            field = m_field_list[6];
            // Slot 6's list is detached, its items are appended to item_list (emptied by reset),
            // and the list is cleared. If the read produced three items, item_list holds exactly
            // those three, and entries that are not ProtoItem become null. No list in the slot
            // leaves item_list empty.
            field_object_list = (field.object_value as System.Collections.IList);
            field.object_value = null;
            if (field_object_list != null)
            {
                for (int i = 0; i < field_object_list.Count; i++)
                {
                    item_list.Add(field_object_list[i] as ProtoItem);
                }
                field_object_list.Clear();
            }
        }
    }
}
