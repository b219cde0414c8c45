/*
 * Carries item_id and item_num in inherited slots 0 and 1. Serialize copies both fields into their
 * int32 slots before serialize_stream, and Deserialize resets, reads the stream and copies them
 * back. Dispose returns the instance to ProtoFactory's pool under its class name.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto10102085
    /// </summary>
    public class Proto10102085 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int item_id = 0;
        public int item_num = 0;

        public Proto10102085()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Called by the constructor after init_fields and again at the start of Deserialize. It
        /// zeroes both the slots and the fields, so a recycled instance starts from 0.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            item_num = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102085>("Proto10102085", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = item_num;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            item_id = field.int32_value;

            field = m_field_list[1];
            item_num = field.int32_value;
        }
    }
}
