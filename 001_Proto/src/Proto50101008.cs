/*
 * Message carrying a list of ProtoAreaRole objects through one list slot of m_field_list. reset
 * recycles every element and leaves the slot pointing at an empty list, Serialize points the slot
 * at role_list before writing, and Deserialize moves the items that unserialize_stream leaves in
 * the slot's list into role_list, then detaches the slot.
 */
using System.Collections.Generic;
using System;

namespace Proto {
  public class Proto50101008 : ProtoMessage, IDisposable,IObjectInPool {
    public List<ProtoAreaRole> role_list = new List<ProtoAreaRole>();
    public Proto50101008 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoAreaRole";
      if (this.role_list != null && this.role_list.Count > 0)
      {
        for (int i = 0; i < role_list.Count; i++)
        {
          // Elements are handed back to their pool one by one before the list is cleared, so they
          // are not simply dropped.
          this.role_list[i].Dispose();
        }
        this.role_list.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = this.role_list;
      }
      else
      {
        var list = field.object_value as System.Collections.IList;
        list.Clear();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50101008>("Proto50101008", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      var field = this.m_field_list[0];
      field.object_value = role_list;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList template_list = null;
      field = this.m_field_list[0];
      template_list = field.object_value as System.Collections.IList;
      // With the slot null, the next reset points it back at role_list rather than clearing the
      // list just read.
      field.object_value = null;
      if (template_list != null)
      {
        for (int i = 0; i < template_list.Count; i++)
        {
          this.role_list.Add(template_list[i] as ProtoAreaRole);
        }
        template_list.Clear();
      }
    }
  }
}
