/*
 * Carries one VIP record made of vip_type, level, cur_exp, an Int64 expired_time and a list of
 * claimed reward ids in vip_reward. Slots 0 to 3 hold the numbers, with slot 3 using int64_value,
 * and slot 4 holds the Int32 list itself in object_value. Serialize copies everything into the
 * slots before writing. Deserialize resets, reads, copies the numbers out and takes the slot's
 * list as vip_reward.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400804 : ProtoMessage, IDisposable, IObjectInPool
    {
        //VIP类型
        public Int32 vip_type;
        //VIP等级
        public Int32 level;
        //当前累计经验
        public Int32 cur_exp;
        //到期时间(毫秒)
        public Int64 expired_time;
        //已领取的奖励列表
        public List<Int32> vip_reward = new List<Int32> ();
    
        public Proto51400804()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            vip_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            cur_exp = 0;
            field = m_field_list[3];
            field.field_type = 2;
            // The field comment gives expired_time in milliseconds, which needs the 64-bit slot;
            // the value is copied as is with no conversion.
            field.int64_value = 0;
            expired_time = 0;
            field = m_field_list[4];
            field.field_type = 101;
            // The list holds plain Int32 values rather than pooled messages, so clearing is enough
            // and nothing is disposed.
            vip_reward.Clear();
            if (field.object_value == null)
            {
                field.object_value = vip_reward;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400804", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = vip_type;
            m_field_list[1].int32_value = level;
            m_field_list[2].int32_value = cur_exp;
            m_field_list[3].int64_value = expired_time;
            m_field_list[4].object_value = vip_reward;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            vip_type = field.int32_value;
            field = m_field_list[1];
            level = field.int32_value;
            field = m_field_list[2];
            cur_exp = field.int32_value;
            field = m_field_list[3];
            expired_time = field.int64_value;
            field = m_field_list[4];
            vip_reward = field.object_value as List<Int32>;
            // After this, vip_reward is the only reference to the decoded list, and the next
            // reset() sees null and links slot 4 back to vip_reward.
            field.object_value = null;
        }
    }
}
