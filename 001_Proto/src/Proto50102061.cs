/*
 * Carries an int32 activity_id in slot 0 and a list of ProtoItem messages in slot 1. reset
 * disposes and clears the items. Serialize points slot 1 at item before writing. Deserialize moves
 * the items the stream left in slot 1 into item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50102061 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public List<ProtoItem> item = new List<ProtoItem>();
        public Proto50102061()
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
            activity_id = 0;

            field = m_field_list[1];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoItem";
            // Items are disposed one by one before Clear. An empty or null list skips the loop.
            if (item != null && item.Count > 0)
            {
                for (int n = 0; n < item.Count; n++)
                {
                    item[n].Dispose();
                }
                item.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = item;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102061>("Proto50102061", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].object_value = item;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            activity_id = field.int32_value;

            field = m_field_list[1];
            list = field.object_value as IList;
            // Because the slot is detached first, the next reset rebinds it to item instead of
            // clearing some other list. The copied-from list is then emptied. For 4 items read,
            // item gains 4 entries and the source ends at 0.
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    item.Add(list[n] as ProtoItem);
                }

                list.Clear();
            }
        }
    }
}
