/*
 * Carries side and index as int32 values in inherited slots 0 and 1. Serialize copies the fields
 * into the slots and calls serialize_stream, and Deserialize resets, calls unserialize_stream and
 * copies the slots back. Dispose returns the instance to ProtoFactory's pool.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto11403014
    /// </summary>
    public class Proto11403014 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int side = 0;
        public int index = 0;

        public Proto11403014()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Zeroes each slot and its field together. init_fields must already have run, and
        /// Deserialize calls this first so that unread slots default to 0.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            side = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403014>("Proto11403014", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = side;
            m_field_list[1].int32_value = index;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            side = field.int32_value;

            field = m_field_list[1];
            index = field.int32_value;
        }
    }
}
