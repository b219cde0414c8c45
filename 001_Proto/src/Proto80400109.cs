/*
 * Message carrying one ProtoSkill object in slot 0 of m_field_list, with the slot referring to the
 * skill itself: reset resets or recreates skill and points the slot at it, Serialize re-points the
 * slot before writing, and Deserialize recycles the old skill and adopts the object
 * unserialize_stream left there.
 */
using System;

namespace Proto {
  public class Proto80400109 : ProtoMessage, IDisposable,IObjectInPool {
    public ProtoSkill skill  = ProtoFactory.Instance().create_instance("ProtoSkill") as ProtoSkill;
    public Proto80400109 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 8;
      field.field_type_name = "ProtoSkill";
      if (this.skill != null)
      {
        this.skill.reset();
      }
      else
      {
        // Reached only when skill is null, for example after Deserialize found no ProtoSkill in
        // the slot.
        this.skill = ProtoFactory.Instance().create_instance("ProtoSkill") as ProtoSkill;
      }
      field.object_value = skill;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto80400109>("Proto80400109", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      var field = this.m_field_list[0];
      field.object_value = skill;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      if (this.skill != null)
      {
        this.skill.Dispose();
      }
      this.skill = field.object_value as ProtoSkill;
      field.object_value = null;
    }
  }
}
