/*
 * Sends an int32 reward_id in slot 0 together with a pooled ProtoThreeObj in slot 1, passed by
 * reference. Deserialize resets both, reads, copies reward_id back and swaps in the child the read
 * left in slot 1.
 */
using System;

namespace Proto
{
    public class Proto81405013 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto81405013() 
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public int reward_id = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so this child exists by the time the
        /// constructor calls reset and slot 1 is bound to it.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            reward_id = 0;

            m_field_list[1].field_type = 8;
            m_field_list[1].field_type_name = "ProtoThreeObj";
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            m_field_list[1].object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81405013", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = reward_id;

            m_field_list[1].object_value = other_info;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            reward_id = field.int32_value;
            field = m_field_list[1];
            if (other_info != null)
            {
                // The replaced child goes back to the pool. Clearing the slot afterwards leaves
                // other_info as the message's only link to the new child.
                other_info.Dispose();
            }
            other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
        }
    }
}
