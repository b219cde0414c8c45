/*
 * Pairs an int32 type in slot 0 with a nested ProtoThreeObj in slot 1, both handled through the
 * shared ProtoFactory pool. Serialize points the slots at the current values and writes.
 * Deserialize reads, then swaps the nested object for the one the read left in slot 1.
 */
using System;

namespace Proto
{
    public class Proto11405012 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto11405012() 
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public int type = 0;

        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            type = 0;

            m_field_list[1].field_type = 8;
            m_field_list[1].field_type_name = "ProtoThreeObj";
            // An existing child is reset and reused, not replaced, and slot 1 is pointed at it so
            // that a fresh message writes an empty child.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            m_field_list[1].object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11405012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;

            m_field_list[1].object_value = other_info;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            if (other_info != null)
            {
                // The old child returns to the pool. The new one is slot 1's object, or null if
                // that is not a ProtoThreeObj, and clearing the slot leaves other_info as its only
                // holder here.
                other_info.Dispose();
            }
            other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
        }
    }
}
