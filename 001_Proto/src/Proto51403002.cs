/*
 * Carries five int32 values, level, exp, type, gold_times and mult, in slots 0 to 4 of
 * m_field_list. Serialize copies the members into their slots and writes the stream. Deserialize
 * zeroes everything through reset, reads the stream and copies the slots back. Dispose hands the
 * instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto51403002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level;
        public int exp;
        public int type;
        public int gold_times;
        public int mult;
        public Proto51403002()
        {
            m_field_size = 5;
            init_fields();

            reset();
        }

        public void reset()
        {
            // All five slots use type code 1 with int32_value, whereas the long members in the
            // other messages use code 2 with int64_value.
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
            type = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            gold_times = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            mult = 0;
        }

        public void Dispose()
        {
            // Recycles under the key "Proto51403002", the class name written as a string.
            ProtoFactory.Instance().recycle_instance<Proto51403002>("Proto51403002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = exp;
            m_field_list[2].int32_value = type;
            m_field_list[3].int32_value = gold_times;
            m_field_list[4].int32_value = mult;
            // Values are written exactly as the members hold them at this call, and mult and the
            // rest are not validated.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            level = field.int32_value;

            field = m_field_list[1];
            exp = field.int32_value;

            field = m_field_list[2];
            type = field.int32_value;

            field = m_field_list[3];
            gold_times = field.int32_value;

            field = m_field_list[4];
            mult = field.int32_value;
        }
    }
}
