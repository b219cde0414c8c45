/*
 * Carries a list of ints, activity_set, in slot 0 with field_type 101. The slot holds a reference
 * to the list object itself, not a copy of its values.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50102001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto50102001() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public List<int> activity_set = new List<int>();

        public void reset()
        {
            m_field_list[0].field_type = 101;
            // reset empties the member list and also the list in the slot, if the slot holds one.
            // A null slot is bound to activity_set instead.
            activity_set.Clear();
            if (m_field_list[0].object_value == null)
            {
                m_field_list[0].object_value = activity_set;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[0].object_value)).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50102001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = activity_set;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            // The member is replaced by the list the read left in the slot, or by null if that is
            // not a List<int>, and the slot is cleared.
            activity_set = (field.object_value as List<int>);
            field.object_value = null;
        }
    }
}
