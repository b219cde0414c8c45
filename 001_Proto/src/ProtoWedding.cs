/*
 * Defines two pooled messages for wedding data, each made only of numeric slots in m_field_list:
 * one with four int32 values, the other with an int64 id and two int32 values. In both, the
 * constructor sets the slot count, calls init_fields and then reset. Serialize copies fields into
 * slots before serialize_stream, and Deserialize resets, runs unserialize_stream and copies the
 * slots back in index order.
 */
using System;
namespace Proto{
public class ProtoWedKeepsake : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    keepsake_id ; //信物id
    public int    keepsake_lvl ; //信物等级
    public int    keepsake_exp ; //信物经验
    /// <summary>
    /// Stored as a plain int32 and not checked, so a value such as 2 would pass through unchanged
    /// even though only 0 and 1 are listed.
    /// </summary>
    public int    wedding_state ; //是否已经求过婚，1已求，0未求

    public ProtoWedKeepsake()
    {
        // Indices 0 to 3 are used below, in the order keepsake_id, keepsake_lvl, keepsake_exp,
        // wedding_state.
        m_field_size = 4;//一共4个字段
        init_fields();//初始化成员变量
        
        this.reset();
    }
    /// <summary>
    /// 赋初始值
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        this.keepsake_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.keepsake_lvl = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.keepsake_exp = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.wedding_state = 0;

    }


    public void Dispose()
    {
        // Dispose only hands the instance to the factory under its class name; it does not zero
        // the fields.
        ProtoFactory.Instance().recycle_instance<ProtoWedKeepsake>("ProtoWedKeepsake",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = keepsake_id;
    m_field_list[1].int32_value = keepsake_lvl;
    m_field_list[2].int32_value = keepsake_exp;
    m_field_list[3].int32_value = wedding_state;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        keepsake_id = field.int32_value;

        field = m_field_list[1];
        keepsake_lvl = field.int32_value;

        field = m_field_list[2];
        keepsake_exp = field.int32_value;

        field = m_field_list[3];
        wedding_state = field.int32_value;

    }
}//end class
public class ProtoWeddingGather : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public long    ai_id ; //ai编号
    public int    gather_id ; //采集编号
    /// <summary>
    /// Nothing here caps this at 200; a value such as 250 is written and read back as is.
    /// </summary>
    public int    cur_food ; //获取到的食物数量，满了为200;

    public ProtoWeddingGather()
    {
        m_field_size = 3;//一共3个字段
        init_fields();//初始化成员变量
        
        this.reset();
    }
    /// <summary>
    /// 赋初始值
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Slot 0 is 64-bit and paired with int64_value, while the other two slots use int32_value.
        field.field_type = 2;
        field.int64_value = 0;
        this.ai_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.gather_id = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.cur_food = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoWeddingGather>("ProtoWeddingGather",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int64_value = ai_id;
    m_field_list[1].int32_value = gather_id;
    m_field_list[2].int32_value = cur_food;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means all three values start at 0 before the stream's values are copied
        // back.
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        ai_id = field.int64_value;

        field = m_field_list[1];
        gather_id = field.int32_value;

        field = m_field_list[2];
        cur_food = field.int32_value;

    }
}//end class
}//end namespace
