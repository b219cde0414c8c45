/*
 * Pooled message with two lists of ProtoItem, one list of ProtoPairObj and four scalars (three
 * 32-bit, one 64-bit) in seven slots. For list slots, reset disposes the old elements and binds
 * the slot to the member list, and Serialize points each slot at its member list. Deserialize
 * moves the elements the stream produced out of the slot's list into the member list, then empties
 * and detaches that slot. Scalars are copied in by Serialize and copied out by Deserialize.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50100276 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoItem> reward_list = new List<ProtoItem>();
    public List<ProtoItem> cur_reward = new List<ProtoItem>();
    public int times;
    public int cur_exp;
    public List<ProtoPairObj> record_list = new List<ProtoPairObj>();
    public int open_day;
    public System.Int64 left_tick;

    public Proto50100276() : base()
    { 
      m_field_size = 7;
      init_fields();
      reset();
    }
    
    /// <summary>
    /// Puts all seven slots and members back to zero or empty. Deserialize relies on this, so it
    /// must cover every slot index from 0 to 6.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      // Each old element is disposed before the list is cleared; the null and count check skips
      // this when the list is missing or already empty.
      if (this.reward_list != null && this.reward_list.Count > 0) {
        for (int i = 0; i < this.reward_list.Count; ++i) {
            this.reward_list[i].Dispose();
        }
        this.reward_list.Clear();
      }
      // After a Deserialize the slot is null, so it is rebound to the member list here. Otherwise
      // the list the slot holds is cleared, which is the member list itself when Serialize or an
      // earlier reset bound it.
      if (null == field.object_value)
      {
        field.object_value = this.reward_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[1]; 
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      if (this.cur_reward != null && this.cur_reward.Count > 0) {
        for (int i = 0; i < this.cur_reward.Count; ++i) {
            this.cur_reward[i].Dispose();
        }
        this.cur_reward.Clear();
      }
      if (null == field.object_value)
      {
        field.object_value = this.cur_reward;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.times = 0;
      field = m_field_list[3]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.cur_exp = 0;
      field = m_field_list[4]; 
      field.field_type = 108;
      field.field_type_name = "ProtoPairObj";
      if (this.record_list != null && this.record_list.Count > 0) {
        for (int i = 0; i < this.record_list.Count; ++i) {
            this.record_list[i].Dispose();
        }
        this.record_list.Clear();
      }
      if (null == field.object_value)
      {
        field.object_value = this.record_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[5]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.open_day = 0;
      field = m_field_list[6]; 
      field.field_type = Proto.ProtoDef.PROTO_INT64; 
      field.int64_value = 0; 
      this.left_tick = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100276>("Proto50100276", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.reward_list;
      m_field_list[1].object_value = this.cur_reward;
      m_field_list[2].int32_value = this.times;
      m_field_list[3].int32_value = this.cur_exp;
      m_field_list[4].object_value = this.record_list;
      m_field_list[5].int32_value = this.open_day;
      m_field_list[6].int64_value = this.left_tick;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList list = null;
      field = m_field_list[0]; 
      // The slot's list is taken and the slot set to null before copying, so the slot no longer
      // refers to those elements. A slot with no list leaves reward_list empty from the reset.
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          // The as cast turns any element that is not a ProtoItem into a null entry instead of
          // throwing. For example, two ProtoItem followed by one other object give reward_list
          // three entries, the last null.
          this.reward_list.Add(list[i] as ProtoItem);
        }
        // Clearing the source list drops its references to the moved elements.
        list.Clear();
      }
      field = m_field_list[1]; 
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          this.cur_reward.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }
      field = m_field_list[2]; 
      this.times = field.int32_value;
      field = m_field_list[3]; 
      this.cur_exp = field.int32_value;
      field = m_field_list[4]; 
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          this.record_list.Add(list[i] as ProtoPairObj);
        }
        list.Clear();
      }
      field = m_field_list[5]; 
      this.open_day = field.int32_value;
      field = m_field_list[6]; 
      this.left_tick = field.int64_value;
    }
  };
}
