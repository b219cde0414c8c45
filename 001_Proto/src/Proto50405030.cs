/*
 * Message carrying ten 32-bit values, from cur_stage to is_right, held by position in slots 0 to 9
 * of m_field_list. Serialize copies every public field into its slot and then calls
 * serialize_stream; Deserialize resets all ten to 0, lets unserialize_stream fill the slots and
 * copies them back. The index of each field is fixed and shared by reset, Serialize and
 * Deserialize.
 */
using System;

namespace Proto {
  public class Proto50405030 : ProtoMessage, IDisposable,IObjectInPool {
    public int cur_stage;
    public int total_exp;
    public int left_time;
    public int first_npc;
    public int second_npc;
    public int third_npc;
    public int player_npc;
    public int vip_level;
    public int status;
    public int is_right;
    public Proto50405030 () {
      // reset indexes slots 0 to 9 right after init_fields, so m_field_list must hold ten entries
      // by then.
      m_field_size = 10;
      init_fields();
      reset();
    }

    public void reset()
    {
      // Order by index: cur_stage, total_exp, left_time, first_npc, second_npc, third_npc,
      // player_npc, vip_level, status, is_right; every slot uses code 1 and int32_value.
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.cur_stage = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.total_exp = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.left_time = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.first_npc = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.second_npc = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.third_npc = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.player_npc = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.vip_level = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.status = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_right = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50405030>("Proto50405030", this);
    }


    /// <summary>
    /// All ten slots are overwritten from their fields before writing, so no slot carries a stale
    /// value into serialize_stream.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.cur_stage;
      this.m_field_list[1].int32_value = this.total_exp;
      this.m_field_list[2].int32_value = this.left_time;
      this.m_field_list[3].int32_value = this.first_npc;
      this.m_field_list[4].int32_value = this.second_npc;
      this.m_field_list[5].int32_value = this.third_npc;
      this.m_field_list[6].int32_value = this.player_npc;
      this.m_field_list[7].int32_value = this.vip_level;
      this.m_field_list[8].int32_value = this.status;
      this.m_field_list[9].int32_value = this.is_right;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // Resetting first means, for example, that a reused instance whose stream sets only slot 0
      // ends with total_exp through is_right at 0.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.cur_stage = field.int32_value;
      field = this.m_field_list[1];
      this.total_exp = field.int32_value;
      field = this.m_field_list[2];
      this.left_time = field.int32_value;
      field = this.m_field_list[3];
      this.first_npc = field.int32_value;
      field = this.m_field_list[4];
      this.second_npc = field.int32_value;
      field = this.m_field_list[5];
      this.third_npc = field.int32_value;
      field = this.m_field_list[6];
      this.player_npc = field.int32_value;
      field = this.m_field_list[7];
      this.vip_level = field.int32_value;
      field = this.m_field_list[8];
      this.status = field.int32_value;
      field = this.m_field_list[9];
      this.is_right = field.int32_value;
    }
  }
}
