/*
 * Carries three int32 values in slots 0 to 2, a list of pooled ProtoItem in slot 3 and a pooled
 * ProtoThreeObj in slot 4. Scalars are copied between fields and slots, while the list and the
 * child pass by reference. Deserialize calls reset, reads the stream, copies the scalars back,
 * then takes the items and the child from their slots and clears those slots.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto81405012 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto81405012() 
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public int gird_index = 0;

        public int is_get = 0;

        public int is_double = 0;

        public List<ProtoItem> item_list = new List<ProtoItem>();

        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            gird_index = 0;

            m_field_list[1].field_type = 1;
            m_field_list[1].int32_value = 0;
            is_get = 0;

            m_field_list[2].field_type = 1;
            m_field_list[2].int32_value = 0;
            is_double = 0;

            m_field_list[3].field_type = 108;
            m_field_list[3].field_type_name = "ProtoItem";
            // Items still held are disposed back to the pool before the list is cleared; an empty
            // or null list skips this.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // Only a null slot is rebound to item_list; a slot already holding a list just has it
            // emptied.
            if (m_field_list[3].object_value == null)
            {
                m_field_list[3].object_value = item_list;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[3].object_value)).Clear();
            }

            m_field_list[4].field_type = 8;
            m_field_list[4].field_type_name = "ProtoThreeObj";
            // The child is reset in place, and a factory call happens only when other_info is
            // null. Slot 4 then points at whichever instance results.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            m_field_list[4].object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81405012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = gird_index;

            m_field_list[1].int32_value = is_get;

            m_field_list[2].int32_value = is_double;

            m_field_list[3].object_value = item_list;

            m_field_list[4].object_value = other_info;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_object_list = null;

            field = m_field_list[0];
            gird_index = field.int32_value;
            field = m_field_list[1];
            is_get = field.int32_value;
            field = m_field_list[2];
            is_double = field.int32_value;
            field = m_field_list[3];
            // Items the read left in slot 3 move in order into the emptied item_list, with entries
            // that are not ProtoItem added as null. The source list is cleared and the slot nulled
            // so that the next reset rebinds it.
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
            field = m_field_list[4];
            // The old child returns to the pool before other_info takes slot 4's object, which is
            // null if the slot does not hold a ProtoThreeObj.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
        }
    }
}
