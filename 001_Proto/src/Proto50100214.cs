/*
 * Sends or receives a single int32 index through field slot 0 of the base message, recycled
 * through ProtoFactory under its class name.
 */
using System;

namespace Proto
{
    public class Proto50100214 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto50100214() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public int index = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100214", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // This copy is what carries index into serialize_stream, which is given only the
            // stream.
            m_field_list[0].int32_value = index;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
