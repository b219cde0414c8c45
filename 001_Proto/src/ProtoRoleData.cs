/*
 * Carries the data for one role as fifteen ordered slots in m_field_list: an int64 id, a string
 * name and thirteen int32 values. The constructor sets the count, calls init_fields and then
 * reset, which writes each slot's type code and zero value. Serialize copies each public field
 * into the slot at its index before serialize_stream. Deserialize resets, calls unserialize_stream
 * and copies each slot back, so index order is the contract shared by all three methods.
 */
using System;
namespace Proto{
//角色数据
public class ProtoRoleData : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public long    role_id; //角色id
    public string    name  = "" ;//角色名字
    public int    level ; //等级
    public int    career ; //当前角色职业，战士
    public int    profession ; //职业转职
    public int    sex ; //性别
    public int    weapon ; //武器模型ID
    public int    clothes ; //衣服模型ID
    public int    fashion_weapon ; //时装武器
    public int    fashion_clothes ; //时装衣服
    public int    mw_shape ; //魔物模型
    public int    wing ; //翅膀模型ID
    public int    fairy_shape ; //精灵
    public int    spoor_shape ; //孢子
    public int    fashion_head ; //fashion_head发型

    public ProtoRoleData()
    {
        // Adding a field means raising this count and adding the same index to reset, Serialize
        // and Deserialize; the highest index used now is 14.
        m_field_size = 15;//一共15个字段
        init_fields();//初始化成员变量
        
        this.reset();
    }
    /// <summary>
    /// 赋初始值
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        this.role_id = 0;

        // Slot 1 is the only string slot; reset sets both the slot and name to "".
        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = "";
        this.name = "";

        // Slots 2 through 14 all follow this same pattern: type code 1, int32_value 0 and the
        // matching field 0.
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.level = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.career = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.profession = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.sex = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.weapon = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.clothes = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.fashion_weapon = 0;

        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        this.fashion_clothes = 0;

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        this.mw_shape = 0;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        this.wing = 0;

        field = m_field_list[12];
        field.field_type = 1;
        field.int32_value = 0;
        this.fairy_shape = 0;

        field = m_field_list[13];
        field.field_type = 1;
        field.int32_value = 0;
        this.spoor_shape = 0;

        field = m_field_list[14];
        field.field_type = 1;
        field.int32_value = 0;
        this.fashion_head = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoRoleData>("ProtoRoleData",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    // The id goes through int64_value; using int32_value here would send a different slot value
    // than the one reset prepared.
    m_field_list[0].int64_value = role_id;
    m_field_list[1].string_value = name;
    m_field_list[2].int32_value = level;
    m_field_list[3].int32_value = career;
    m_field_list[4].int32_value = profession;
    m_field_list[5].int32_value = sex;
    m_field_list[6].int32_value = weapon;
    m_field_list[7].int32_value = clothes;
    m_field_list[8].int32_value = fashion_weapon;
    m_field_list[9].int32_value = fashion_clothes;
    m_field_list[10].int32_value = mw_shape;
    m_field_list[11].int32_value = wing;
    m_field_list[12].int32_value = fairy_shape;
    m_field_list[13].int32_value = spoor_shape;
    // Every field is copied on each call, so the stream always matches the fields as they were at
    // this moment.
    m_field_list[14].int32_value = fashion_head;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means name starts as "" and every number as 0 before the stream's values
        // are applied.
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        role_id = field.int64_value;

        field = m_field_list[1];
        name = field.string_value;

        field = m_field_list[2];
        level = field.int32_value;

        field = m_field_list[3];
        career = field.int32_value;

        field = m_field_list[4];
        profession = field.int32_value;

        field = m_field_list[5];
        sex = field.int32_value;

        field = m_field_list[6];
        weapon = field.int32_value;

        field = m_field_list[7];
        clothes = field.int32_value;

        field = m_field_list[8];
        fashion_weapon = field.int32_value;

        field = m_field_list[9];
        fashion_clothes = field.int32_value;

        field = m_field_list[10];
        mw_shape = field.int32_value;

        field = m_field_list[11];
        wing = field.int32_value;

        field = m_field_list[12];
        fairy_shape = field.int32_value;

        field = m_field_list[13];
        spoor_shape = field.int32_value;

        field = m_field_list[14];
        // The last slot, index 14, is read here; a new field would follow as index 15.
        fashion_head = field.int32_value;

    }
}//end class
}//end namespace
