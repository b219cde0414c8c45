/*
 * Carries one int32 value, rank_type, in inherited slot 0. Serialize copies it into the slot
 * before serialize_stream, Deserialize resets and reads it back after unserialize_stream, and
 * Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto10102086
    /// </summary>
    public class Proto10102086 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rank_type = 0;

        public Proto10102086()
        {
            // Set before init_fields, because reset then writes into m_field_list[0] and that slot
            // must exist.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102086>("Proto10102086", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = rank_type;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            rank_type = field.int32_value;
        }
    }
}
