/*
 * Carries a time-limited task as five int32 slots. Serialize copies the public fields into
 * m_field_list and then calls serialize_stream; Deserialize calls reset, lets unserialize_stream
 * fill the slots and copies all five back in the same index order.
 */
using System;
namespace Proto{
//限时任务
public class ProtoLimitTask : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    task_id ; //任务ID
    public int    type ; //限时任务类型
    public int    limit_tick ; //开始倒计时
    public int    auto_submit_cond ; //大于0表示时间到自动提交的条件，小于0表示时间到自动接受的条件
    public int    cond_state ; //关注的条件满足情况

    public ProtoLimitTask()
    {
        // The count must be set before init_fields and must match the five indices reset,
        // Serialize and Deserialize use.
        m_field_size = 5;//一共5个字段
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
        this.task_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.type = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.limit_tick = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        // The sign of this value carries meaning. It is stored as a plain int32, so a negative
        // value such as -3 goes out and comes back unchanged, and reset leaves it at 0, which is
        // neither sign.
        this.auto_submit_cond = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.cond_state = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoLimitTask>("ProtoLimitTask",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = task_id;
    m_field_list[1].int32_value = type;
    m_field_list[2].int32_value = limit_tick;
    m_field_list[3].int32_value = auto_submit_cond;
    // All five values are copied on every call, so a field changed after Serialize reaches the
    // stream only on the next Serialize.
    m_field_list[4].int32_value = cond_state;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means every field starts from zero before the stream's values are copied
        // back.
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        task_id = field.int32_value;

        field = m_field_list[1];
        type = field.int32_value;

        field = m_field_list[2];
        limit_tick = field.int32_value;

        field = m_field_list[3];
        auto_submit_cond = field.int32_value;

        field = m_field_list[4];
        cond_state = field.int32_value;

    }
}//end class
}//end namespace
