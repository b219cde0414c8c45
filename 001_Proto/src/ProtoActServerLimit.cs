/*
 * Carries one activity's limit record as a pooled message with three ordered slots in
 * m_field_list: an int32 id, a list of ProtoPairObj entries and an int64 tick. The public fields
 * are the working copy. Serialize pushes them into the slots and then calls serialize_stream.
 * Deserialize resets, lets unserialize_stream fill the slots, then pulls the values back out.
 * Between calls the list slot and index_map share one list, so reset and Deserialize both manage
 * which list the slot points at.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
public class ProtoActServerLimit : ProtoMessage,IDisposable,IObjectInPool 
{
    //所有成员变量定义
    public int    act_id ; //活动ID
    public List<ProtoPairObj>    index_map = new List<ProtoPairObj>(); //键值对，key是资产index,value是可领取数量跟已领取数量 
    public long    limit_reset_tick ; //限制资产重置tick

    public ProtoActServerLimit()
    {
        // reset reads m_field_list[0] to [2] right after init_fields, so this count must match the
        // three slots used in every method below.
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
        this.act_id = 0;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";
        // Each entry is disposed before the list is cleared, so an entry kept past a reset or
        // Deserialize is already disposed.
        if(index_map != null && index_map.Count > 0)
        {
            for(int i = 0; i < index_map.Count; i++)
            {
                index_map[i].Dispose();
            }
            index_map.Clear();
        }
        // After a Deserialize the slot is null, so the next reset relinks it to index_map;
        // otherwise the list it still holds is emptied.
        if(field.object_value == null)
        {
            field.object_value = this.index_map;
        }
        else
        {
            IList list = field.object_value as IList;
            list.Clear();
        }

        field = m_field_list[2];
        field.field_type = 2;
        field.int64_value = 0;
        this.limit_reset_tick = 0;

    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<ProtoActServerLimit>("ProtoActServerLimit",this);
    }
    public override void Serialize(ProtoWriterStream stream)//序列化
    {
    m_field_list[0].int32_value = act_id;
    // The slot is pointed back at index_map here, because Deserialize leaves it null.
    m_field_list[1].object_value = index_map;
    m_field_list[2].int64_value = limit_reset_tick;

       serialize_stream(stream);
     }
    public override void Deserialize(ProtoReaderStream stream)
    {
        this.reset();//先初始化
        this.unserialize_stream(stream);//反序列化

        ProtoField field = null;
        IList list = null;
        field = m_field_list[0];
        act_id = field.int32_value;

        field = m_field_list[1];
        list = field.object_value as IList;
        // Entries are moved into index_map and the decoded list is emptied and detached, leaving
        // index_map as their only holder; an element that is not a ProtoPairObj is added as null.
        field.object_value = null;
        if(list != null)
        {
            for(int i = 0; i < list.Count; i++)
            {
                this.index_map.Add(list[i] as ProtoPairObj);
            }
            list.Clear();
        }

        field = m_field_list[2];
        limit_reset_tick = field.int64_value;

    }
}//end class
}//end namespace
