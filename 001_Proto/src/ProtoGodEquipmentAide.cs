/*
 * Defines two pooled messages that map public fields onto ordered slots in m_field_list. One holds
 * an int32 id, a list of ProtoItem and a flag; the other holds two int32 values. Each constructor
 * sets the slot count, calls init_fields and then reset, which gives every slot its type code and
 * a zero value. Serialize copies fields into slots before serialize_stream, and Deserialize
 * resets, runs unserialize_stream and copies slots back, so the slot order must agree across all
 * three methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
public class ProtoGodMaster : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    id ; //神装大师id
    public List<ProtoItem>    equipment = new List<ProtoItem>(); //装备
    public bool    helped ; //是否已经被录入了宝鉴

    public ProtoGodMaster()
    {
        // Three slots: index 0 is the id, 1 the equipment list, 2 the flag; reset, Serialize and
        // Deserialize all use this order.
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
        field.field_type = 1;
        field.int32_value = 0;
        this.id = 0;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Every ProtoItem is disposed before the list is emptied, so the message owns its items
        // and a caller must not keep one past a reset or Deserialize.
        if(equipment != null && equipment.Count > 0)
        {
            for(int i = 0; i < equipment.Count; i++)
            {
                equipment[i].Dispose();
            }
            equipment.Clear();
        }
        // A null slot, the state Deserialize leaves behind, is relinked to equipment; a non-null
        // slot only has its list emptied.
        if(field.object_value == null)
        {
            field.object_value = this.equipment;
        }
        else
        {
            IList list = field.object_value as IList;
            list.Clear();
        }

        field = m_field_list[2];
        field.field_type = 10;
        field.int32_value = 0;
        this.helped = false;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoGodMaster>("ProtoGodMaster",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = id;
    m_field_list[1].object_value = equipment;
    // The flag travels in the int32 slot: true is written as 1 and false as 0.
    m_field_list[2].int32_value = helped?1:0;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        IList list = null;
        field = m_field_list[0];
        id = field.int32_value;

        field = m_field_list[1];
        list = field.object_value as IList;
        // Items are moved from the decoded list into equipment, then that list is emptied and the
        // slot set to null; an element that is not a ProtoItem is added as null.
        field.object_value = null;
        if(list != null)
        {
            for(int i = 0; i < list.Count; i++)
            {
                this.equipment.Add(list[i] as ProtoItem);
            }
            list.Clear();
        }

        field = m_field_list[2];
        // Any nonzero value reads as true, so 1 and 5 both give true and only 0 gives false.
        helped = field.int32_value == 0?false:true;

    }
}//end class
public class ProtoDecomposeSoul : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    item_id ; //物品id
    public int    pkg_index ; //格子index

    public ProtoDecomposeSoul()
    {
        // Only indices 0 and 1 are used below: item_id first, pkg_index second.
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
        this.item_id = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        this.pkg_index = 0;

    }


    public void Dispose()
    {
        // Dispose only hands the instance to the factory under its class name; it does not zero
        // item_id or pkg_index itself.
        ProtoFactory.Instance().recycle_instance<ProtoDecomposeSoul>("ProtoDecomposeSoul",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = item_id;
    m_field_list[1].int32_value = pkg_index;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        field = m_field_list[0];
        item_id = field.int32_value;

        field = m_field_list[1];
        pkg_index = field.int32_value;

    }
}//end class
}//end namespace
