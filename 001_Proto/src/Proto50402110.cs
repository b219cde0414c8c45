/*
 * Pooled message holding a single list of ProtoItemId in slot 0. reset disposes and clears any old
 * entries and binds the slot to get_item_set, and Serialize points the slot at the list.
 * Deserialize moves the entries the stream produced into get_item_set and detaches the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  //枭雄降临 获得奖励
  public class Proto50402110 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoItemId> get_item_set = new List<ProtoItemId>();

    public Proto50402110() : base()
    { 
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = 108;
      field.field_type_name = "ProtoItemId";
      if (this.get_item_set != null && this.get_item_set.Count > 0) {
        for (int i = 0; i < this.get_item_set.Count; ++i) {
            this.get_item_set[i].Dispose();
        }
        this.get_item_set.Clear();
      }
      if (null == field.object_value)
      {
        field.object_value = this.get_item_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50402110>("Proto50402110", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.get_item_set;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList list = null;
      field = m_field_list[0]; 
      // The slot's list is taken and the slot set to null first, so the slot no longer refers to
      // the entries that move into get_item_set. With no list in the slot, get_item_set stays
      // empty from reset.
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          this.get_item_set.Add(list[i] as ProtoItemId);
        }
        list.Clear();
      }
    }
  };
}
