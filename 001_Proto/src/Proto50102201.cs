/*
 * Carries one list of ints, activity_set, held by reference in ProtoField slot 0. reset clears the
 * list and attaches it when the slot is empty. After a read, Deserialize replaces activity_set
 * with the list the slot then holds and empties the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50102201 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<int> activity_set = new List<int>();

        public Proto50102201()
        {
            m_field_size = 1UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50102201.activity_set
            field.field_type = 101UL;
            activity_set.Clear();
            if (field.object_value == null)
            {
                field.object_value = activity_set;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50102201", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = (object)(activity_set);
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                // activity_set becomes null if the slot holds no List<int>. Nulling the slot means
                // the next reset takes the attach branch and slot 0 again refers to activity_set.
                activity_set = field.object_value as List<int>;
                field.object_value = null;
            }
        }
    }
}
