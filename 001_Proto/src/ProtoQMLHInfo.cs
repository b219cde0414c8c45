/*
 * Holds one event's progress as four int32 slots followed by a string slot. Serialize copies the
 * public fields into m_field_list and then calls serialize_stream. Deserialize resets, runs
 * unserialize_stream and reads the slots back in index order.
 */
using System;
namespace Proto{
public class ProtoQMLHInfo : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    event_id ; //事件ID
    public int    cur_finish_times ; //当前完成次数
    public int    limit_times ; //限制次数
    public int    hai_point ; //奉献值
    /// <summary>
    /// Starts as an empty string, and reset restores "" rather than null.
    /// </summary>
    public string    content  = "" ;//文本

    public ProtoQMLHInfo()
    {
        // The five slots used below, with the string in the last one at index 4, must match this
        // count.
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
        this.event_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.cur_finish_times = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        // limit_times and cur_finish_times are copied independently; nothing here checks one
        // against the other.
        this.limit_times = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.hai_point = 0;

        field = m_field_list[4];
        // Unlike the int32 slots above it, this slot uses string_value, set here to "".
        field.field_type = 7;
        field.string_value = "";
        this.content = "";

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoQMLHInfo>("ProtoQMLHInfo",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = event_id;
    m_field_list[1].int32_value = cur_finish_times;
    m_field_list[2].int32_value = limit_times;
    m_field_list[3].int32_value = hai_point;
    // The text goes through string_value while the first four values go through int32_value.
    m_field_list[4].string_value = content;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        // reset has already put every slot back to zero or "" before the stream is read.
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        event_id = field.int32_value;

        field = m_field_list[1];
        cur_finish_times = field.int32_value;

        field = m_field_list[2];
        limit_times = field.int32_value;

        field = m_field_list[3];
        hai_point = field.int32_value;

        field = m_field_list[4];
        // content takes whatever string the slot holds after unserialize_stream.
        content = field.string_value;

    }
}//end class
}//end namespace
