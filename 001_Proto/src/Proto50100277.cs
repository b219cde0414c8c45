/*
 * Pooled message with a flag, an index, one nested ProtoItem reward and two lists (ProtoPairObj
 * records and ProtoItem rewards) in five slots. The reward is created from ProtoFactory when the
 * object is built and is reset in place by reset. Deserialize disposes the current reward and
 * adopts the one left in slot 1. For the lists, reset disposes old elements and binds the slot,
 * and Deserialize moves elements from the slot's list into the member list.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50100277 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int flag;
    /// <summary>
    /// Field initializers run before the constructor body, so reward already exists when reset
    /// first runs, and reset takes the reset-in-place branch.
    /// </summary>
    public ProtoItem reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    public int index;
    public List<ProtoPairObj> record_list = new List<ProtoPairObj>();
    public List<ProtoItem> cur_reward = new List<ProtoItem>();

    public Proto50100277() : base()
    { 
      m_field_size = 5;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.flag = 0;
      field = m_field_list[1]; 
      field.field_type = ProtoDef.PROTO_MESSAGE;
      field.field_type_name = "ProtoItem";
      if (reward != null)
      {
        reward.reset();
      }
      else
      {
        // Reached when reward is null, for example after Deserialize found no ProtoItem in slot 1
        // and the as cast gave null.
        this.reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
      }
      // After reset, slot 1 always points at the current reward, so Serialize and the stream work
      // on the same object.
      field.object_value = this.reward;
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.index = 0;
      field = m_field_list[3]; 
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
      field = m_field_list[4]; 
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
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100277>("Proto50100277", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.flag;
      m_field_list[1].object_value = this.reward;
      m_field_list[2].int32_value = this.index;
      m_field_list[3].object_value = this.record_list;
      m_field_list[4].object_value = this.cur_reward;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList list = null;
      field = m_field_list[0]; 
      this.flag = field.int32_value;
      field = m_field_list[1]; 
      if (reward != null)
      {
        // The old reward is disposed before being replaced by the object the stream left in slot
        // 1. The slot is then set to null so it no longer refers to the new reward.
        reward.Dispose();
      }
      this.reward = field.object_value as ProtoItem;
      field.object_value = null;
      field = m_field_list[2]; 
      this.index = field.int32_value;
      field = m_field_list[3]; 
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          // Elements of another type become null entries through the as cast.
          this.record_list.Add(list[i] as ProtoPairObj);
        }
        list.Clear();
      }
      field = m_field_list[4]; 
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          this.cur_reward.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }
    }
  };
}
