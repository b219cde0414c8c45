/*
 * Carries a 38-field appearance and status update for one role, running from role_id and
 * update_type through equipment, fashion, league, VIP, partner, wedding, servant and fairy values.
 * Each public field has a fixed slot index from 0 to 37 in the inherited field list, and reset(),
 * Serialize and Deserialize walk those indexes in the same order. Int64 values sit in slots 0, 10,
 * 13, 22, 24 and 29, strings in 11 and 23, and every other slot is an Int32. Serialize copies
 * fields to slots and then calls serialize_stream. Deserialize resets, reads, then copies the
 * slots back.
 */
using System;

namespace Proto
{
    public class Proto80400208 : ProtoMessage, IDisposable, IObjectInPool
    {
        //英雄id
        public Int64 role_id;
        //更新类型
        public Int32 update_type;
        //坐骑
        public Int32 mount_id;
        //武器
        public Int32 weapon_id;
        //衣服
        public Int32 clothes_id;
        //时装展示武器
        public Int32 fashion_weapon;
        //时装展示衣服
        public Int32 fashion_id;
        //时装展示套装
        public Int32 fashion_clothes;
        //时装展示\u5e3d子
        public Int32 fashion_hat;
        //正在展示的称号ID
        public Int32 cur_label;
        //所属联盟ID
        public Int64 league_id;
        //所属联盟名称
        public String league_name = ""; 
        //会员类型
        public Int32 vip_type;
        //真实ID
        public Int64 src_role_id;
        //角色等级
        public Int32 role_level;
        //武器等级
        public Int32 weapon_lvl;
        //密码保护
        public Int32 is_protect;
        //战力
        public Int32 value;
        //神器id
        public Int32 mw_id;
        //神器阶级
        public Int32 mw_rank_lvl;
        //下注情况
        public Int32 sword_pool;
        //温泉状态
        public Int32 hotspring_status;
        //另一半id
        public Int64 partner_id;
        //另一半姓名
        public String partner_name = ""; 
        //是否离婚(0:正常 1：离婚）
        public Int64 wedding_id;
        //婚礼类型(0:普通 1:至尊)
        public Int32 wedding_type;
        //进阶id
        public Int32 transfer_id;
        //最大军阶
        public Int32 military_rank;
        //翅膀
        public Int32 wing_id;
        //仙侣形象
        public Int64 servant_shape;
        //仙侣武器
        public Int32 ser_weapon;
        //仙侣坐骑
        public Int32 ser_mount;
        //仙侣翅膀
        public Int32 ser_wing;
        //小仙女
        public Int32 fairy_shape;
        //战术
        public Int32 spoor_shape;
        //龙脉化形
        public Int32 longmai_exterior;
        //归属状态（1.占领 2.争夺）
        public Int32 ascription_state;
        //小仙女等级
        public Int32 fairy_id;
    
        public Proto80400208()
        {
            // 38 matches the slot indexes 0 to 37 used below; a new field would take index 38 in
            // reset(), Serialize and Deserialize, and this count would become 39.
            m_field_size = 38;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            // reset() runs from the constructor and again at the start of Deserialize, so every
            // one of the 38 slots and fields goes back to 0 or an empty string here.
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[1];
            // update_type is reset and copied like any other Int32; nothing in this class decides
            // which of the later fields apply to a given update type.
            field.field_type = 1;
            field.int32_value = 0;
            update_type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            mount_id = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            weapon_id = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            clothes_id = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_weapon = 0;
            // Slots 5 to 8 hold the four fashion display values, each an Int32 reset to 0.
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_id = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_clothes = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            fashion_hat = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            cur_label = 0;
            field = m_field_list[10];
            // league_id and league_name take adjacent slots 10 and 11, one Int64 and one string;
            // after reset they hold 0 and "".
            field.field_type = 2;
            field.int64_value = 0;
            league_id = 0;
            field = m_field_list[11];
            // String slots use code 7 and string_value, and start as "" rather than null, so
            // reading league_name after reset gives an empty string.
            field.field_type = 7;
            field.string_value = "";
            league_name = "";
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            vip_type = 0;
            field = m_field_list[13];
            field.field_type = 2;
            field.int64_value = 0;
            src_role_id = 0;
            field = m_field_list[14];
            field.field_type = 1;
            field.int32_value = 0;
            role_level = 0;
            field = m_field_list[15];
            field.field_type = 1;
            field.int32_value = 0;
            weapon_lvl = 0;
            field = m_field_list[16];
            field.field_type = 1;
            field.int32_value = 0;
            is_protect = 0;
            field = m_field_list[17];
            field.field_type = 1;
            field.int32_value = 0;
            value = 0;
            field = m_field_list[18];
            field.field_type = 1;
            field.int32_value = 0;
            mw_id = 0;
            field = m_field_list[19];
            field.field_type = 1;
            field.int32_value = 0;
            mw_rank_lvl = 0;
            field = m_field_list[20];
            field.field_type = 1;
            field.int32_value = 0;
            sword_pool = 0;
            field = m_field_list[21];
            field.field_type = 1;
            field.int32_value = 0;
            hotspring_status = 0;
            field = m_field_list[22];
            field.field_type = 2;
            field.int64_value = 0;
            partner_id = 0;
            field = m_field_list[23];
            field.field_type = 7;
            field.string_value = "";
            partner_name = "";
            field = m_field_list[24];
            // wedding_id is declared Int64, so slot 24 uses code 2 and int64_value even though
            // wedding_type beside it in slot 25 is an Int32.
            field.field_type = 2;
            field.int64_value = 0;
            wedding_id = 0;
            field = m_field_list[25];
            field.field_type = 1;
            field.int32_value = 0;
            wedding_type = 0;
            field = m_field_list[26];
            field.field_type = 1;
            field.int32_value = 0;
            transfer_id = 0;
            field = m_field_list[27];
            field.field_type = 1;
            field.int32_value = 0;
            military_rank = 0;
            field = m_field_list[28];
            field.field_type = 1;
            field.int32_value = 0;
            wing_id = 0;
            field = m_field_list[29];
            // servant_shape is the last Int64 in the list; slots 30 to 37 after it are all Int32
            // with code 1.
            field.field_type = 2;
            field.int64_value = 0;
            servant_shape = 0;
            field = m_field_list[30];
            field.field_type = 1;
            field.int32_value = 0;
            // Slots 30 to 32 carry the servant's weapon, mount and wing as Int32 values, separate
            // from the role's own weapon_id, mount_id and wing_id in slots 3, 2 and 28.
            ser_weapon = 0;
            field = m_field_list[31];
            field.field_type = 1;
            field.int32_value = 0;
            ser_mount = 0;
            field = m_field_list[32];
            field.field_type = 1;
            field.int32_value = 0;
            ser_wing = 0;
            field = m_field_list[33];
            field.field_type = 1;
            field.int32_value = 0;
            fairy_shape = 0;
            field = m_field_list[34];
            field.field_type = 1;
            field.int32_value = 0;
            spoor_shape = 0;
            field = m_field_list[35];
            field.field_type = 1;
            field.int32_value = 0;
            longmai_exterior = 0;
            field = m_field_list[36];
            field.field_type = 1;
            field.int32_value = 0;
            ascription_state = 0;
            field = m_field_list[37];
            field.field_type = 1;
            field.int32_value = 0;
            fairy_id = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400208", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // Serialize only copies; the slots keep these values until the next reset(), and the
            // stream gets whatever the public fields hold at this moment.
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = update_type;
            m_field_list[2].int32_value = mount_id;
            m_field_list[3].int32_value = weapon_id;
            m_field_list[4].int32_value = clothes_id;
            m_field_list[5].int32_value = fashion_weapon;
            m_field_list[6].int32_value = fashion_id;
            m_field_list[7].int32_value = fashion_clothes;
            m_field_list[8].int32_value = fashion_hat;
            m_field_list[9].int32_value = cur_label;
            // Slots 10, 13, 22, 24 and 29 take int64_value; assigning one of those Int64 fields to
            // int32_value would not compile without a cast, which keeps these lines paired with
            // the declared types.
            m_field_list[10].int64_value = league_id;
            m_field_list[11].string_value = league_name;
            m_field_list[12].int32_value = vip_type;
            m_field_list[13].int64_value = src_role_id;
            m_field_list[14].int32_value = role_level;
            m_field_list[15].int32_value = weapon_lvl;
            m_field_list[16].int32_value = is_protect;
            m_field_list[17].int32_value = value;
            m_field_list[18].int32_value = mw_id;
            m_field_list[19].int32_value = mw_rank_lvl;
            m_field_list[20].int32_value = sword_pool;
            m_field_list[21].int32_value = hotspring_status;
            m_field_list[22].int64_value = partner_id;
            m_field_list[23].string_value = partner_name;
            m_field_list[24].int64_value = wedding_id;
            m_field_list[25].int32_value = wedding_type;
            m_field_list[26].int32_value = transfer_id;
            m_field_list[27].int32_value = military_rank;
            m_field_list[28].int32_value = wing_id;
            m_field_list[29].int64_value = servant_shape;
            m_field_list[30].int32_value = ser_weapon;
            m_field_list[31].int32_value = ser_mount;
            m_field_list[32].int32_value = ser_wing;
            m_field_list[33].int32_value = fairy_shape;
            m_field_list[34].int32_value = spoor_shape;
            m_field_list[35].int32_value = longmai_exterior;
            m_field_list[36].int32_value = ascription_state;
            m_field_list[37].int32_value = fairy_id;
            // serialize_stream is called only after all 38 slots are filled, so every slot it
            // writes reflects the current fields.
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes every field and slot, including both strings, before
            // unserialize_stream fills the slots from the stream.
            reset();
            unserialize_stream(stream);
            // Fields are copied back in slot order 0 to 37, and each assignment reads the same
            // value member that Serialize wrote for that slot: int64_value, string_value or
            // int32_value.
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
            field = m_field_list[1];
            update_type = field.int32_value;
            field = m_field_list[2];
            mount_id = field.int32_value;
            field = m_field_list[3];
            weapon_id = field.int32_value;
            field = m_field_list[4];
            clothes_id = field.int32_value;
            field = m_field_list[5];
            fashion_weapon = field.int32_value;
            field = m_field_list[6];
            fashion_id = field.int32_value;
            field = m_field_list[7];
            fashion_clothes = field.int32_value;
            field = m_field_list[8];
            fashion_hat = field.int32_value;
            field = m_field_list[9];
            cur_label = field.int32_value;
            field = m_field_list[10];
            league_id = field.int64_value;
            field = m_field_list[11];
            league_name = field.string_value;
            field = m_field_list[12];
            vip_type = field.int32_value;
            field = m_field_list[13];
            src_role_id = field.int64_value;
            field = m_field_list[14];
            role_level = field.int32_value;
            field = m_field_list[15];
            weapon_lvl = field.int32_value;
            field = m_field_list[16];
            is_protect = field.int32_value;
            field = m_field_list[17];
            value = field.int32_value;
            field = m_field_list[18];
            mw_id = field.int32_value;
            field = m_field_list[19];
            mw_rank_lvl = field.int32_value;
            field = m_field_list[20];
            sword_pool = field.int32_value;
            field = m_field_list[21];
            hotspring_status = field.int32_value;
            field = m_field_list[22];
            partner_id = field.int64_value;
            field = m_field_list[23];
            // partner_name comes from string_value of slot 23, with partner_id read from the Int64
            // slot just before it.
            partner_name = field.string_value;
            field = m_field_list[24];
            wedding_id = field.int64_value;
            field = m_field_list[25];
            wedding_type = field.int32_value;
            field = m_field_list[26];
            transfer_id = field.int32_value;
            field = m_field_list[27];
            military_rank = field.int32_value;
            field = m_field_list[28];
            wing_id = field.int32_value;
            field = m_field_list[29];
            // servant_shape is read as an Int64 from slot 29, while ser_weapon, ser_mount and
            // ser_wing follow as Int32 values from slots 30 to 32.
            servant_shape = field.int64_value;
            field = m_field_list[30];
            ser_weapon = field.int32_value;
            field = m_field_list[31];
            ser_mount = field.int32_value;
            field = m_field_list[32];
            ser_wing = field.int32_value;
            field = m_field_list[33];
            fairy_shape = field.int32_value;
            field = m_field_list[34];
            spoor_shape = field.int32_value;
            field = m_field_list[35];
            longmai_exterior = field.int32_value;
            field = m_field_list[36];
            ascription_state = field.int32_value;
            field = m_field_list[37];
            // fairy_id is the last slot, index 37, matching the size of 38 set in the constructor.
            fairy_id = field.int32_value;
        }
    }
}
