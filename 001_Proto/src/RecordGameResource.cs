/*
 * Carries one record of a resource being produced or spent as nine ordered slots in m_field_list:
 * a string table name, an int64 role id and seven int32 values. Serialize copies the public fields
 * into the slots before serialize_stream. Deserialize resets, runs unserialize_stream and copies
 * the slots back by the same indices, so index order is shared by all three methods.
 */
using System;
namespace Proto{
//某个资源产出与消耗
public class RecordGameResource : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public string    table_name  = "" ;// 存储表名
    /// <summary>
    /// role_id is the only 64-bit value; time, by contrast, is an int32 in slot 8.
    /// </summary>
    public long    role_id ; // 角色ID，产出者
    public int    serial_type ; // 流转方式
    public int    sub_serial_type ; // 流转子方式
    public int    item_id ; // 资源物品ID
    /// <summary>
    /// Carried in slot 5 like the other int32 values, with no special handling.
    /// </summary>
    public int    sub_agent ;
    public int    value ; // 资源数量
    public int    market ; //市场系数
    public int    time ; // 流转时间，以服务器时间为准

    public RecordGameResource()
    {
        // The nine indices, 0 to 8, used in reset, Serialize and Deserialize must match this
        // count.
        m_field_size = 9;//一共9个字段
        init_fields();//初始化成员变量
        
        this.reset();
    }
    /// <summary>
    /// 赋初始值
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        // The string slot comes first, and reset sets both it and table_name to "" rather than
        // null.
        field.field_type = 7;
        field.string_value = "";
        this.table_name = "";

        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        this.role_id = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.serial_type = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.sub_serial_type = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.item_id = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.sub_agent = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        this.value = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        this.market = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.time = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<RecordGameResource>("RecordGameResource",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    // table_name goes through string_value and role_id through int64_value; every other field uses
    // int32_value.
    m_field_list[0].string_value = table_name;
    m_field_list[1].int64_value = role_id;
    m_field_list[2].int32_value = serial_type;
    m_field_list[3].int32_value = sub_serial_type;
    m_field_list[4].int32_value = item_id;
    m_field_list[5].int32_value = sub_agent;
    m_field_list[6].int32_value = value;
    m_field_list[7].int32_value = market;
    m_field_list[8].int32_value = time;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means table_name starts as "" and every number as 0 before the stream's
        // values are applied.
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        table_name = field.string_value;

        field = m_field_list[1];
        role_id = field.int64_value;

        field = m_field_list[2];
        serial_type = field.int32_value;

        field = m_field_list[3];
        sub_serial_type = field.int32_value;

        field = m_field_list[4];
        item_id = field.int32_value;

        field = m_field_list[5];
        sub_agent = field.int32_value;

        field = m_field_list[6];
        value = field.int32_value;

        field = m_field_list[7];
        market = field.int32_value;

        field = m_field_list[8];
        // time is read from an int32 slot, so it can only carry values within the int range.
        time = field.int32_value;

    }
}//end class
}//end namespace
