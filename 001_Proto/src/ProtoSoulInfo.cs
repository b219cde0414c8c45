/*
 * Carries the state of one soul slot as six int32 slots in m_field_list. Serialize copies the
 * public fields in index order before serialize_stream, and Deserialize resets, runs
 * unserialize_stream and reads the same six indices back.
 */
using System;
namespace Proto{
//灵魂
public class ProtoSoulInfo : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    groove ; //凹槽位置（0，1，2）
    public int    soul_id ; //灵魂ID
    public int    soul_level ; //灵魂槽位等级
    public int    color ; //灵魂槽位的颜色（0绿，1蓝，2紫，3橙，4金）
    public int    unlock ; //是否解锁（0解锁，1未解锁）
    public int    bind ; //绑定状态（0未绑定，1绑定）

    public ProtoSoulInfo()
    {
        // reset, Serialize and Deserialize use indices 0 to 5, so this count must stay at six
        // while the layout does.
        m_field_size = 6;//一共6个字段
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
        this.groove = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.soul_id = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.soul_level = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.color = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        // After reset, unlock and bind are both 0, the same as every other field.
        this.unlock = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.bind = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoSoulInfo>("ProtoSoulInfo",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = groove;
    m_field_list[1].int32_value = soul_id;
    m_field_list[2].int32_value = soul_level;
    m_field_list[3].int32_value = color;
    m_field_list[4].int32_value = unlock;
    // Every field is copied on each call, so a field changed after Serialize reaches the stream
    // only on the next one.
    m_field_list[5].int32_value = bind;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        // Resetting first means all six values start at 0 before the stream's values are applied.
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        groove = field.int32_value;

        field = m_field_list[1];
        soul_id = field.int32_value;

        field = m_field_list[2];
        soul_level = field.int32_value;

        field = m_field_list[3];
        color = field.int32_value;

        field = m_field_list[4];
        unlock = field.int32_value;

        field = m_field_list[5];
        bind = field.int32_value;

    }
}//end class
}//end namespace
