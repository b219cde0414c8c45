/*
 * Holds shop_type, item_id, buy_amount and the auto_use flag in four slots of the inherited field
 * list. Serialize pushes the public fields into the slots and then lets serialize_stream write
 * them. Deserialize resets, reads, and pulls the slots back into the fields. The flag is carried
 * as a number in int32_value, since the slots have no boolean value member here.
 */
using System;

namespace Proto
{
    public class Proto10100023 : ProtoMessage, IDisposable, IObjectInPool
    {
        //商城类型
        public Int32 shop_type;
        //道具模版id
        public Int32 item_id;
        //兑换数量
        public Int32 buy_amount;
        //和装备道具相同时是否自动装备
        public Boolean auto_use;
    
        public Proto10100023()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            shop_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            buy_amount = 0;
            field = m_field_list[3];
            // Slot 3 takes code 10 and keeps the flag in int32_value, starting at 0 for false.
            field.field_type = 10;
            field.int32_value = 0;
            auto_use = false;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100023", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shop_type;
            m_field_list[1].int32_value = item_id;
            m_field_list[2].int32_value = buy_amount;
            // true is written as 1 and false as 0.
            m_field_list[3].int32_value = auto_use?1:0;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shop_type = field.int32_value;
            field = m_field_list[1];
            item_id = field.int32_value;
            field = m_field_list[2];
            buy_amount = field.int32_value;
            field = m_field_list[3];
            // Any nonzero value reads back as true, so a stream value of 2 or -1 gives auto_use =
            // true; only 0 gives false.
            auto_use = (field.int32_value == 0?false:true);
        }
    }
}
