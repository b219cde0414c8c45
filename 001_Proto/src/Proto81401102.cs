/*
 * Carries one list of pooled ProtoAchieveDetail messages in slot 0. reset returns each held
 * element to the ProtoFactory pool and empties the list, Serialize points the slot at
 * achieve_detail, and Deserialize moves the elements the read produced into achieve_detail.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto81401102 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto81401102() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public List<ProtoAchieveDetail> achieve_detail = new List<ProtoAchieveDetail>();

        public void reset()
        {
            m_field_list[0].field_type = 108;
            m_field_list[0].field_type_name = "ProtoAchieveDetail";
            // Disposing each element before Clear hands it back to the pool; this is skipped when
            // the list is null or empty.
            if (achieve_detail != null && achieve_detail.Count > 0)
            {
                for (int i = 0; i < achieve_detail.Count; i++)
                {
                    achieve_detail[i].Dispose();
                }
                achieve_detail.Clear();
            }
            // Only a null slot is rebound to achieve_detail; a slot that already holds a list just
            // has that list emptied.
            if (m_field_list[0].object_value == null)
            {
                m_field_list[0].object_value = achieve_detail;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[0].object_value)).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81401102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = achieve_detail;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_object_list = null;

            field = m_field_list[0];
            // The read's list is taken off the slot, so the next reset rebinds slot 0 to
            // achieve_detail. Its elements are appended in order, with any that are not
            // ProtoAchieveDetail added as null, and the read's list is then emptied without
            // disposing them, since achieve_detail now holds them.
            field_object_list = (field.object_value as System.Collections.IList);
            field.object_value = null;
            if (field_object_list != null)
            {
                for (int i = 0; i < field_object_list.Count; i++)
                {
                    achieve_detail.Add(field_object_list[i] as ProtoAchieveDetail);
                }
                field_object_list.Clear();
            }
        }
    }
}
