/*
 * Carries four int32 values and one nested ProtoBackActInfo object in slots 0 to 4, in member
 * order. The nested object comes from ProtoFactory. The field initializer takes one, and reset
 * either resets it or takes a new one when act_info is null. Deserialize disposes the current
 * object and adopts the one the stream left in slot 2.
 */
using System;

namespace Proto
{
    public class Proto50100218 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int act_id;
        public int system_tick;
        /// <summary>
        /// Taken from ProtoFactory.create_instance at construction, before the constructor body
        /// runs reset.
        /// </summary>
        public ProtoBackActInfo act_info = ProtoFactory.Instance().create_instance("ProtoBackActInfo") as ProtoBackActInfo;
        public int accu_recharge;
        public int accu_consum;
        public Proto50100218()
        {
            m_field_size = 5;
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
            system_tick = 0;

            field = m_field_list[2];
            field.field_type = 8; // 类型为对象
            field.field_type_name = "ProtoBackActInfo";
            // The existing object is reused. A new create_instance happens only when act_info is
            // null, which Deserialize can leave when slot 2 holds no ProtoBackActInfo.
            if (act_info != null)
            {
                act_info.reset();
            }
            else
            {
                act_info = ProtoFactory.Instance().create_instance("ProtoBackActInfo") as ProtoBackActInfo;
            }
            // After reset, slot 2 points at act_info.
            field.object_value = act_info;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            accu_recharge = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            accu_consum = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100218>("Proto50100218", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = act_id;
            m_field_list[1].int32_value = system_tick;
            m_field_list[2].object_value = act_info;
            m_field_list[3].int32_value = accu_recharge;
            m_field_list[4].int32_value = accu_consum;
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
            system_tick = field.int32_value;

            field = m_field_list[2];
            // The old act_info is disposed before it is replaced. The slot is then cleared so that
            // only act_info refers to the newly read object.
            if (act_info != null)
            {
                act_info.Dispose();
            }
            act_info = field.object_value as ProtoBackActInfo;
            field.object_value = null;

            field = m_field_list[3];
            accu_recharge = field.int32_value;

            field = m_field_list[4];
            accu_consum = field.int32_value;
        }
    }
}
