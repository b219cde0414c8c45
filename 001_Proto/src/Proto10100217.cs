/*
 * Carries one int32 value, first_type, through slot 0 of m_field_list. Serialize copies it into
 * the slot and writes the stream, and Deserialize resets, reads, then copies the slot back.
 * Dispose passes the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto10100217 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int first_type;
        public Proto10100217()
        {
            m_field_size = 1;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            first_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100217>("Proto10100217", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = first_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears whatever an earlier use of this recycled instance left in the
            // slot and the member.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            first_type = field.int32_value;
        }
    }
}
