/*
 * Carries one int32, type, through field slot 0. The constructor zeroes it, Serialize copies it
 * out before writing, Deserialize copies it in after reading, and Dispose returns the object to
 * the pool.
 */
using System;

namespace Proto
{
    public class Proto11401812 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto11401812() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public int type = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401812", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the read so that a recycled instance starts again from type 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            type = field.int32_value;
        }
    }
}
