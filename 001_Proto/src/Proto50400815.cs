/*
 * Message with six slots in m_field_list: scene_id and index at 0 and 1, a list of ProtoTeamer at
 * 2, and limit_force, auto_start and secret at 3 to 5, all ints 32-bit. Serialize copies the ints
 * and points slot 2 at teamer_list before serialize_stream; Deserialize resets, reads, copies the
 * ints back and moves the list slot's items into teamer_list.
 */
using System.Collections.Generic;
using System;

namespace Proto {
  public class Proto50400815 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public int index;
    public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();
    public int limit_force;
    public int auto_start;
    public int secret;
    public Proto50400815 () {
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.scene_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.index = 0;
      // The list slot sits between the int slots, so reset, Serialize and Deserialize each skip
      // from index 1 to 3 around it; a new field must take the same index in all three.
      field = m_field_list[2];
      field.field_type = 108;
      field.field_type_name = "ProtoTeamer";
      if (this.teamer_list != null && this.teamer_list.Count > 0)
      {
        for (int i = 0; i < teamer_list.Count; i++)
        {
          // Members are recycled one by one before the clear, so pooled teamers are handed back.
          this.teamer_list[i].Dispose();
        }
        this.teamer_list.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = this.teamer_list;
      }
      else
      {
        var list = field.object_value as System.Collections.IList;
        list.Clear();
      }
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.limit_force = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.auto_start = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.secret = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50400815>("Proto50400815", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      this.m_field_list[1].int32_value = this.index;
      var field = this.m_field_list[2];
      field.object_value = teamer_list;
      this.m_field_list[3].int32_value = this.limit_force;
      this.m_field_list[4].int32_value = this.auto_start;
      this.m_field_list[5].int32_value = this.secret;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList template_list = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
      field = this.m_field_list[1];
      this.index = field.int32_value;
      field = this.m_field_list[2];
      template_list = field.object_value as System.Collections.IList;
      // Nulling the slot makes the next reset hand it teamer_list again instead of clearing the
      // list that was just read.
      field.object_value = null;
      if (template_list != null)
      {
        for (int i = 0; i < template_list.Count; i++)
        {
          this.teamer_list.Add(template_list[i] as ProtoTeamer);
        }
        template_list.Clear();
      }
      // Slots 3 to 5 keep the 0 from reset if unserialize_stream leaves them untouched.
      field = this.m_field_list[3];
      this.limit_force = field.int32_value;
      field = this.m_field_list[4];
      this.auto_start = field.int32_value;
      field = this.m_field_list[5];
      this.secret = field.int32_value;
    }
  }
}
