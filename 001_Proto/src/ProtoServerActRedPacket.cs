/*
 * Defines two pooled messages: one wrapping a single list of ints, and one pairing a list of
 * ProtoShoutDetail records with an int32 id and two int64 values. Serialize points each slot at
 * the current field and then calls serialize_stream. Deserialize resets, runs unserialize_stream
 * and takes the decoded data out of the slots. The two list kinds are handled differently: the int
 * list is taken over as a whole object, while the detail records are moved element by element into
 * the message's own list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
public class ProtoIntList : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public List<int>    value_list = new List<int>(); //整数列表

    public ProtoIntList()
    {
        m_field_size = 1;//一共1个字段
        init_fields();//初始化成员变量
        
        this.reset();
    }
    /// <summary>
    /// 赋初始值
    /// </summary>
    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 101;
        // Plain ints need no disposal, so the list is only cleared, unlike the object lists that
        // dispose each element first.
        this.value_list.Clear();
        if(field.object_value == null)
        {
            field.object_value = this.value_list;
        }
        else
        {
            IList list = field.object_value as IList;
            list.Clear();
        }

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoIntList>("ProtoIntList",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].object_value = value_list;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        // Rather than copying, value_list becomes the decoded list object itself and the slot is
        // detached, so the next reset relinks the slot to that same list.
        value_list = field.object_value as List<int>;
        field.object_value = null;

    }
}//end class
//用于发送到客户端的红包信息,主要增加一个九宫录显示，包含一个公用基础信息，和一条自己的领取信息
public class PRedPacketRecord : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public List<ProtoShoutDetail>    shout_detail_list = new List<ProtoShoutDetail>(); //redPacket 的领取记录
    public int    shout_id ; //广播id
    public long    role_id ; //角色ID
    public long    time ; //时间

    public PRedPacketRecord()
    {
        // The list sits at index 0 here, ahead of the scalar slots, and all three methods rely on
        // that order.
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
        field.field_type = 108;
        field.field_type_name = "ProtoShoutDetail";
        // Each ProtoShoutDetail is disposed before clearing, so records are owned by this message
        // and must not be kept past a reset or Deserialize.
        if(shout_detail_list != null && shout_detail_list.Count > 0)
        {
            for(int i = 0; i < shout_detail_list.Count; i++)
            {
                shout_detail_list[i].Dispose();
            }
            shout_detail_list.Clear();
        }
        // A null slot, left by Deserialize, is relinked to shout_detail_list; a non-null one only
        // has its list emptied.
        if(field.object_value == null)
        {
            field.object_value = this.shout_detail_list;
        }
        else
        {
            IList list = field.object_value as IList;
            list.Clear();
        }

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.shout_id = 0;

        field = m_field_list[2];
        field.field_type = 2;
        field.int64_value = 0;
        this.role_id = 0;

        field = m_field_list[3];
        field.field_type = 2;
        field.int64_value = 0;
        this.time = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<PRedPacketRecord>("PRedPacketRecord",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].object_value = shout_detail_list;
    m_field_list[1].int32_value = shout_id;
    m_field_list[2].int64_value = role_id;
    m_field_list[3].int64_value = time;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        IList list = null;
        field = m_field_list[0];
        list = field.object_value as IList;
        // Records are moved into shout_detail_list, then the decoded list is emptied and the slot
        // set to null; an element of another type is added as null.
        field.object_value = null;
        if(list != null)
        {
            for(int i = 0; i < list.Count; i++)
            {
                this.shout_detail_list.Add(list[i] as ProtoShoutDetail);
            }
            list.Clear();
        }

        field = m_field_list[1];
        shout_id = field.int32_value;

        field = m_field_list[2];
        role_id = field.int64_value;

        field = m_field_list[3];
        time = field.int64_value;

    }
}//end class
}//end namespace
