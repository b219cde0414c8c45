/*
 * Carries one virtual activity entry as nine ordered slots: six int32 values, a nested
 * PActPanelInfo, a list of ints and a final int32. The nested object and the list are held both by
 * fields and by their slots, and reset keeps the two in step. Serialize points the slots at the
 * current fields before serialize_stream. Deserialize resets, runs unserialize_stream, then takes
 * the decoded nested object and list out of their slots, replacing the field references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
//虚拟活动
public class ProtoVirtualAct : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    first_type ; //一级分类
    public int    second_type ; //二级分类
    public int    sub ; //第一个索引
    public int    sub2 ; //第二个索引
    public int    sub3 ; //第三个索引
    public int    value ; //根据分类，第一个分类跟操作码一起才能定位唯一条，可以为活动对应的需求，也可以是领取状态
    /// <summary>
    /// This is created through the factory when the instance is built, before the constructor body
    /// runs; the as-cast gives null if the factory returns any other type.
    /// </summary>
    public PActPanelInfo    virtual_info = ProtoFactory.Instance().create_instance("PActPanelInfo") as PActPanelInfo; //额外信息
    public List<int>    agent_list = new List<int>(); //代理项
    public int    open_level_limit ; //开启等级限制

    public ProtoVirtualAct()
    {
        // Slot 6 holds the nested object, slot 7 the int list and slot 8 the level limit; all nine
        // indices are used by every method below.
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
        field.field_type = 1;
        field.int32_value = 0;
        this.first_type = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.second_type = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        this.sub = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        this.sub2 = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        this.sub3 = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        this.value = 0;

        field = m_field_list[6];
        field.field_type = 8;
        field.field_type_name = "PActPanelInfo";
        // An existing nested object is reset and reused; a new one is requested from the factory
        // only when the field is null.
        if(virtual_info != null)
        {
            virtual_info.reset();
        }
        else
        {
            virtual_info = ProtoFactory.Instance().create_instance("PActPanelInfo") as PActPanelInfo;
        }
        // The slot is always pointed at the current virtual_info after reset, whichever branch
        // ran.
        field.object_value = this.virtual_info;

        field = m_field_list[7];
        field.field_type = 101;
        // Plain ints need no disposal, so the list is only cleared before the slot is linked or
        // emptied.
        this.agent_list.Clear();
        if(field.object_value == null)
        {
            field.object_value = this.agent_list;
        }
        else
        {
            IList list = field.object_value as IList;
            list.Clear();
        }

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        this.open_level_limit = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoVirtualAct>("ProtoVirtualAct",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = first_type;
    m_field_list[1].int32_value = second_type;
    m_field_list[2].int32_value = sub;
    m_field_list[3].int32_value = sub2;
    m_field_list[4].int32_value = sub3;
    m_field_list[5].int32_value = value;
    m_field_list[6].object_value = virtual_info;
    m_field_list[7].object_value = agent_list;
    m_field_list[8].int32_value = open_level_limit;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        first_type = field.int32_value;

        field = m_field_list[1];
        second_type = field.int32_value;

        field = m_field_list[2];
        sub = field.int32_value;

        field = m_field_list[3];
        sub2 = field.int32_value;

        field = m_field_list[4];
        sub3 = field.int32_value;

        field = m_field_list[5];
        value = field.int32_value;

        field = m_field_list[6];
        // The nested object held before the stream was read is disposed here, before the field is
        // replaced by the decoded one from the slot.
        if(this.virtual_info != null)
        {
            this.virtual_info.Dispose();
        }
        virtual_info = field.object_value as PActPanelInfo;
        // Clearing the slot leaves virtual_info as the only holder of the decoded object.
        field.object_value = null;

        field = m_field_list[7];
        // agent_list becomes the decoded list object itself rather than a copy, so a reference
        // taken before Deserialize no longer belongs to the message.
        agent_list = field.object_value as List<int>;
        field.object_value = null;

        field = m_field_list[8];
        open_level_limit = field.int32_value;

    }
}//end class
}//end namespace
