/*
 * Carries two lists of int, show_type in slot 0 and reward_show_type in slot 1, both with type
 * code 101. The elements are plain ints, so reset only clears the lists. Deserialize swaps in the
 * list objects found in the slots instead of copying elements one by one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80100201 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<int> show_type = new List<int>();
        public List<int> reward_show_type = new List<int>();
        public Proto80100201()
        {
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 101;
            // No element disposal is done for ints. A null slot is rebound to the member list, and
            // a filled slot is emptied in place.
            show_type.Clear();
            if (field.object_value == null)
            {
                field.object_value = show_type;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 101;
            reward_show_type.Clear();
            if (field.object_value == null)
            {
                field.object_value = reward_show_type;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100201>("Proto80100201", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = show_type;
            m_field_list[1].object_value = reward_show_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // This replaces the member reference, so code holding the old show_type list does not
            // see the new values. A slot value that is not a List<int> leaves show_type null.
            show_type = field.object_value as List<int>;
            field.object_value = null;

            field = m_field_list[1];
            reward_show_type = field.object_value as List<int>;
            field.object_value = null;
        }
    }
}
