/*
 * Carries three int32 values, level, exp and stage, in slots 0 to 2 of m_field_list. Serialize
 * copies them in and writes, and Deserialize resets, reads and copies them out. Dispose hands the
 * instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto51403003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level;
        public int exp;
        public int stage;
        public Proto51403003()
        {
            // Three slots, matching the indexes 0 to 2 that reset, Serialize and Deserialize use.
            m_field_size = 3;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            level = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            exp = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            stage = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403003>("Proto51403003", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = exp;
            m_field_list[2].int32_value = stage;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears values that a recycled instance kept from its previous message before
            // the new read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            level = field.int32_value;

            field = m_field_list[1];
            exp = field.int32_value;

            field = m_field_list[2];
            stage = field.int32_value;
        }
    }
}
