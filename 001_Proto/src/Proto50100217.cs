/*
 * Carries an int32 first_type in slot 0 and a list of ProtoBackActName messages in slot 1. reset
 * disposes every element and empties the lists. Serialize points slot 1 at act_name_list before
 * writing. Deserialize moves whatever list the stream left in slot 1 into act_name_list, then
 * detaches and empties that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100217 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int first_type;
        public List<ProtoBackActName> act_name_list = new List<ProtoBackActName>();
        public Proto50100217()
        {
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            first_type = 0;

            field = m_field_list[1];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoBackActName";
            // Each element is disposed before the clear, so the nested messages are released
            // rather than just dropped. With 3 elements, 3 Dispose calls run and then Count
            // becomes 0. A null or empty list skips this.
            if (act_name_list != null && act_name_list.Count > 0)
            {
                for (int n = 0; n < act_name_list.Count; n++)
                {
                    act_name_list[n].Dispose();
                }
                act_name_list.Clear();
            }

            // A null slot, as Deserialize leaves it, is rebound to act_name_list. Otherwise the
            // list already in the slot is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = act_name_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100217>("Proto50100217", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = first_type;
            m_field_list[1].object_value = act_name_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            first_type = field.int32_value;

            field = m_field_list[1];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    act_name_list.Add(list[n] as ProtoBackActName);
                }

                list.Clear();
            }
        }
    }
}
