/*
 * Defines three small pooled messages built the same way: public fields mapped onto ordered slots
 * in m_field_list, with 32-bit values in int32_value and 64-bit ones in int64_value. One pairs an
 * int32 key with a long value, one describes a label condition with five int32 and two int64
 * values, and one pairs a label type with a long count. In each, Serialize fills the slots before
 * serialize_stream, and Deserialize resets, runs unserialize_stream and copies the slots back in
 * index order.
 */
using System;
namespace Proto{
//键值对 key int，value Long
public class ProtoPairILong : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    obj_key ; //键
    /// <summary>
    /// Only the value is 64-bit; the key in slot 0 stays int32, so a key beyond the int range
    /// cannot be carried.
    /// </summary>
    public long    obj_value ; //值

    public ProtoPairILong()
    {
        m_field_size = 2;//一共2个字段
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
        this.obj_key = 0;

        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        this.obj_value = 0;

    }


    public void Dispose()
    {
        // The name string and the generic argument both identify this class for the factory.
        ProtoFactory.Instance().recycle_instance<ProtoPairILong>("ProtoPairILong",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = obj_key;
    m_field_list[1].int64_value = obj_value;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        obj_key = field.int32_value;

        field = m_field_list[1];
        obj_value = field.int64_value;

    }
}//end class
public class ProtoLabelCond : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    id ; //任务ID
    public int    type ; //标签类型
    public int    cond_type ; //条件
    public int    label_id ; //称号id
    public int    get_label ; //领取
    public long    finish_num ; //完成数量
    public long    need_num ; //需求数量

    public ProtoLabelCond()
    {
        // Slots 0 to 4 are int32 and slots 5 and 6 are int64; the type code set in reset for each
        // slot matches that split.
        m_field_size = 7;//一共7个字段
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
        this.id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.type = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.cond_type = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.label_id = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.get_label = 0;

        // finish_num and need_num are 64-bit and copied independently; nothing here compares them,
        // so finish_num may exceed need_num.
        field = m_field_list[5];
        field.field_type = 2;
        field.int64_value = 0;
        this.finish_num = 0;

        field = m_field_list[6];
        field.field_type = 2;
        field.int64_value = 0;
        this.need_num = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoLabelCond>("ProtoLabelCond",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = id;
    m_field_list[1].int32_value = type;
    m_field_list[2].int32_value = cond_type;
    m_field_list[3].int32_value = label_id;
    m_field_list[4].int32_value = get_label;
    // The two counts go through int64_value, unlike the five values above.
    m_field_list[5].int64_value = finish_num;
    m_field_list[6].int64_value = need_num;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means every field starts at 0 before the stream's values are copied
        // back.
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        id = field.int32_value;

        field = m_field_list[1];
        type = field.int32_value;

        field = m_field_list[2];
        cond_type = field.int32_value;

        field = m_field_list[3];
        label_id = field.int32_value;

        field = m_field_list[4];
        get_label = field.int32_value;

        field = m_field_list[5];
        finish_num = field.int64_value;

        field = m_field_list[6];
        need_num = field.int64_value;

    }
}//end class
/// <summary>
/// Has the same layout as ProtoPairILong, an int32 in slot 0 and an int64 in slot 1, but is pooled
/// under its own name.
/// </summary>
public class ProtoLabelTypeFinish : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    type ; //标签类型
    public long    finish_num ; //条件完成数量

    public ProtoLabelTypeFinish()
    {
        m_field_size = 2;//一共2个字段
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
        this.type = 0;

        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        this.finish_num = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoLabelTypeFinish>("ProtoLabelTypeFinish",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = type;
    m_field_list[1].int64_value = finish_num;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        type = field.int32_value;

        field = m_field_list[1];
        // finish_num is read from int64_value, matching the type code reset set for slot 1.
        finish_num = field.int64_value;

    }
}//end class
}//end namespace
