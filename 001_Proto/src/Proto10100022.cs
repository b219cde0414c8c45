/*
 * Holds a purchase request made of shop_type, item_id, item_anount and player_name, mirrored into
 * four slots of the inherited field list. The constructor sets the slot count before init_fields()
 * and reset(), and reset() then touches slots 0 to 3. Serialize copies the fields into the slots
 * in that index order, and Deserialize copies them back after reading. Each field is therefore
 * fixed to its index in all three methods.
 */
using System;

namespace Proto
{
    public class Proto10100022 : ProtoMessage, IDisposable, IObjectInPool
    {
        //商城类型
        public Int32 shop_type;
        //道具模版id
        public Int32 item_id;
        //购买数量
        public Int32 item_anount;
        //玩家名字
        public String player_name = ""; 
    
        public Proto10100022()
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
            item_anount = 0;
            field = m_field_list[3];
            // The string slot gets code 7 and an empty string rather than null, so player_name
            // starts as "" on a fresh or recycled instance.
            field.field_type = 7;
            field.string_value = "";
            player_name = "";
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100022", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shop_type;
            m_field_list[1].int32_value = item_id;
            m_field_list[2].int32_value = item_anount;
            m_field_list[3].string_value = player_name;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a pooled instance reused for a new read starts from zeros and
            // "" instead of the previous message's values.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shop_type = field.int32_value;
            field = m_field_list[1];
            item_id = field.int32_value;
            field = m_field_list[2];
            item_anount = field.int32_value;
            field = m_field_list[3];
            player_name = field.string_value;
        }
    }
}
