/*
 * Carries a list of ProtoMallList entries plus three Int32 values, activity_active, left_time and
 * vip_lvl. Slot 0 holds a list of messages with the element type named in field_type_name, and
 * slots 1 to 3 hold the numbers. Serialize links mall_list into slot 0 and copies the numbers
 * before writing. Deserialize resets, reads, moves the decoded entries into mall_list and clears
 * the slot. The entries are pooled objects, so reset() disposes each before clearing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoMallList> mall_list = new List<ProtoMallList> ();
        //当前该类型的活跃度
        public Int32 activity_active;
        //剩余的时间（秒）
        public Int32 left_time;
        //商城等级
        public Int32 vip_lvl;
    
        public Proto50100021()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoMallList";
            // Each entry is disposed before the list is cleared, so with 3 entries there are 3
            // Dispose calls and then Count is 0; a null or empty list skips the loop.
            if (mall_list != null && mall_list.Count > 0)
            {
                for(int i=0; i<mall_list.Count; ++i)
                {
                    mall_list[i].Dispose();
                }
                mall_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = mall_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            activity_active = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_time = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            vip_lvl = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100021", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = mall_list;
            m_field_list[1].int32_value = activity_active;
            m_field_list[2].int32_value = left_time;
            m_field_list[3].int32_value = vip_lvl;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as IList;
            // The slot reference is dropped before copying, so mall_list and the decoded list stay
            // separate objects, and the next reset() finds object_value null and relinks slot 0 to
            // mall_list.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i=0; i<field_list.Count; ++i)
                {
                    mall_list.Add(field_list[i] as ProtoMallList);
                }
                // The decoded list is emptied after its entries are moved, leaving mall_list as
                // their only holder; an element that is not a ProtoMallList is added as null by
                // the as cast.
                field_list.Clear();
            }
            field = m_field_list[1];
            // The three numbers are copied as read, with no range check on left_time, which the
            // field comment gives in seconds.
            activity_active = field.int32_value;
            field = m_field_list[2];
            left_time = field.int32_value;
            field = m_field_list[3];
            vip_lvl = field.int32_value;
        }
    }
}
