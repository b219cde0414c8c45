/*
 * Carries index and amount as int32 values in slots 0 and 1. Serialize writes both into the
 * inherited slots and calls serialize_stream, and Deserialize resets, calls unserialize_stream and
 * copies both back. Dispose passes the instance to ProtoFactory for reuse.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto11403017
    /// </summary>
    public class Proto11403017 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index = 0;
        public int amount = 0;

        public Proto11403017()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Must follow init_fields, since it writes slots 0 and 1. It zeroes the fields alongside
        /// the slots so a pooled instance holds no earlier index or amount.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403017>("Proto11403017", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = amount;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            index = field.int32_value;

            field = m_field_list[1];
            amount = field.int32_value;
        }
    }
}
