/*
 * Carries rune_exp and rune_debris as int32 values in slots 0 and 1. Serialize copies both into
 * the inherited slots before serialize_stream, and Deserialize resets, calls unserialize_stream
 * and copies them back. Dispose returns the instance to ProtoFactory's pool.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto81400805
    /// </summary>
    public class Proto81400805 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rune_exp = 0;
        public int rune_debris = 0;

        public Proto81400805()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Runs after init_fields in the constructor and first in Deserialize. It zeroes slots and
        /// fields together, so unread slots give 0.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            rune_exp = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            rune_debris = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400805>("Proto81400805", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = rune_exp;
            m_field_list[1].int32_value = rune_debris;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            rune_exp = field.int32_value;

            field = m_field_list[1];
            rune_debris = field.int32_value;
        }
    }
}
