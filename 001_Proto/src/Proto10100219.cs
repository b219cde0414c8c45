/*
 * Carries two int32 values, act_id in slot 0 and reward_id in slot 1 of m_field_list. Serialize
 * fills both slots before writing. Deserialize resets both to 0, reads the stream, then copies
 * both slots back. Dispose passes the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto10100219 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int act_id;
        public int reward_id;
        public Proto10100219()
        {
            // reset indexes m_field_list[0] and [1], so the list must hold two entries once
            // init_fields returns.
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            act_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            reward_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100219>("Proto10100219", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = act_id;
            m_field_list[1].int32_value = reward_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            act_id = field.int32_value;

            field = m_field_list[1];
            reward_id = field.int32_value;
        }
    }
}
