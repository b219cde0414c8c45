/*
 * Carries one int32 value, side, in slot 0. Serialize copies it into the inherited slot and calls
 * serialize_stream, Deserialize resets and copies it back after unserialize_stream, and Dispose
 * returns the instance to ProtoFactory's pool.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto51403014
    /// </summary>
    public class Proto51403014 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int side = 0;

        public Proto51403014()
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
            side = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403014>("Proto51403014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = side;

            serialize_stream(stream);
        }

        /// <summary>
        /// Resets before reading, so a slot the stream leaves alone gives side = 0 and not a value
        /// from earlier use.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            side = field.int32_value;
        }
    }
}
