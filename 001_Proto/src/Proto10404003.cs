/*
 * Carries one int64 value, support_league_id, through slot 0 of m_field_list, using int64_value
 * rather than int32_value. Serialize copies it in and writes, Deserialize resets, reads and copies
 * it out, and Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto10404003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long support_league_id;
        public Proto10404003()
        {
            m_field_size = 1;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 2 is paired with int64_value here, matching the long member.
            field.field_type = 2;
            field.int64_value = 0;
            support_league_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10404003>("Proto10404003", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = support_league_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            support_league_id = field.int64_value;
        }
    }
}
