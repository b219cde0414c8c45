/*
 * Carries one int32 value, type, through slot 0 of m_field_list. Serialize copies it in before
 * serialize_stream, and Deserialize resets, calls unserialize_stream and copies it back. Dispose
 * hands the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto11403002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public Proto11403002()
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
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403002>("Proto11403002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot takes the value of type only at this point, so the member must be set
            // before Serialize is called.
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
        }
    }
}
