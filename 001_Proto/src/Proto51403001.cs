/*
 * Carries five int32 values, level, exp, stage, gold_times and prop_precent, in slots 0 to 4 of
 * m_field_list in declaration order. Serialize copies each member into its slot before
 * serialize_stream. Deserialize resets all slots and members to 0, runs unserialize_stream and
 * copies each slot back. Dispose hands the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto51403001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level;
        public int exp;
        public int stage;
        public int gold_times;
        public int prop_precent;
        public Proto51403001()
        {
            // reset indexes m_field_list[0] through [4], so the list must hold five entries once
            // init_fields returns.
            m_field_size = 5;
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

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            gold_times = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            prop_precent = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403001>("Proto51403001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = exp;
            m_field_list[2].int32_value = stage;
            m_field_list[3].int32_value = gold_times;
            // prop_precent is copied as is, and no range check is applied to it or to the other
            // values here.
            m_field_list[4].int32_value = prop_precent;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first zeroes all five members, so after the read each one holds the value
            // copied from its slot.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            level = field.int32_value;

            field = m_field_list[1];
            exp = field.int32_value;

            field = m_field_list[2];
            stage = field.int32_value;

            field = m_field_list[3];
            gold_times = field.int32_value;

            field = m_field_list[4];
            prop_precent = field.int32_value;
        }
    }
}
