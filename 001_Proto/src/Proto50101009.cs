/*
 * Message with two 32-bit values, player_rank and player_force, in slots 0 and 1 and a list of
 * ProtoAreaRole in slot 2. reset zeroes the ints, recycles and clears rank_list and makes sure the
 * list slot holds an empty list; Serialize points slot 2 at rank_list before serialize_stream;
 * Deserialize copies the ints back and moves the list slot's items into rank_list.
 */
using System.Collections.Generic;
using System;

namespace Proto {
  public class Proto50101009 : ProtoMessage, IDisposable,IObjectInPool {
    public int player_rank;
    public int player_force;
    public List<ProtoAreaRole> rank_list = new List<ProtoAreaRole>();
    public Proto50101009 () {
      m_field_size = 3;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.player_rank = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.player_force = 0;
      field = m_field_list[2];
      field.field_type = 108;
      field.field_type_name = "ProtoAreaRole";
      if (this.rank_list != null && this.rank_list.Count > 0)
      {
        for (int i = 0; i < rank_list.Count; i++)
        {
          this.rank_list[i].Dispose();
        }
        this.rank_list.Clear();
      }
      // On first reset the slot is given rank_list itself; on later resets the slot's current
      // list, whichever it is, is cleared instead.
      if (field.object_value == null)
      {
        field.object_value = this.rank_list;
      }
      else
      {
        var list = field.object_value as System.Collections.IList;
        list.Clear();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50101009>("Proto50101009", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.player_rank;
      this.m_field_list[1].int32_value = this.player_force;
      var field = this.m_field_list[2];
      field.object_value = rank_list;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList template_list = null;
      field = this.m_field_list[0];
      this.player_rank = field.int32_value;
      field = this.m_field_list[1];
      this.player_force = field.int32_value;
      field = this.m_field_list[2];
      template_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (template_list != null)
      {
        for (int i = 0; i < template_list.Count; i++)
        {
          this.rank_list.Add(template_list[i] as ProtoAreaRole);
        }
        // With the source list cleared and the slot already null, the moved items are no longer
        // held by the slot or its list.
        template_list.Clear();
      }
    }
  }
}
