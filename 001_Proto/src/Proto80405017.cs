/*
 * Message carrying six 32-bit values, first_npc, second_npc, third_npc, status, award_id and
 * is_right, in slots 0 to 5 of m_field_list by that order. Serialize copies them into the slots
 * before serialize_stream, and Deserialize resets all six to 0, reads the stream and copies the
 * slots back at the same indices.
 */
using System;

namespace Proto {
  public class Proto80405017 : ProtoMessage, IDisposable,IObjectInPool {
    public int first_npc;
    public int second_npc;
    public int third_npc;
    public int status;
    public int award_id;
    public int is_right;
    public Proto80405017 () {
      // reset indexes slots 0 to 5 straight after init_fields, so m_field_list must hold six
      // entries by then.
      m_field_size = 6;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.first_npc = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.second_npc = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.third_npc = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.status = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.award_id = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_right = 0;
    }

    public void Dispose () {
      // Hands the instance to ProtoFactory by type name; nothing here resets it, so its six values
      // remain until reset runs.
      ProtoFactory.Instance().recycle_instance<Proto80405017>("Proto80405017", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.first_npc;
      this.m_field_list[1].int32_value = this.second_npc;
      this.m_field_list[2].int32_value = this.third_npc;
      this.m_field_list[3].int32_value = this.status;
      this.m_field_list[4].int32_value = this.award_id;
      this.m_field_list[5].int32_value = this.is_right;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // A field the stream does not set therefore comes out as 0.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.first_npc = field.int32_value;
      field = this.m_field_list[1];
      this.second_npc = field.int32_value;
      field = this.m_field_list[2];
      this.third_npc = field.int32_value;
      field = this.m_field_list[3];
      this.status = field.int32_value;
      field = this.m_field_list[4];
      this.award_id = field.int32_value;
      field = this.m_field_list[5];
      this.is_right = field.int32_value;
    }
  }
}
