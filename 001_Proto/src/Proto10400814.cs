/*
 * Message carrying three 32-bit values and the string screte in slots 0 to 3 of m_field_list;
 * Serialize copies each public field into its slot before serialize_stream, and Deserialize
 * resets, fills the slots from the stream and copies them back by the same index.
 */
using System;

namespace Proto {
  public class Proto10400814 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public int index;
    public string screte = "";
    public int auto_start;
    public Proto10400814 () {
      m_field_size = 4;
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
      field = m_field_list[2];
      field.field_type = 7;
      // Both the slot and screte start as the empty string, never null, after construction or each
      // reset.
      field.string_value = "";
      this.screte = "";
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.auto_start = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10400814>("Proto10400814", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      this.m_field_list[1].int32_value = this.index;
      // Slot 2 is the only string slot; its position must match the one reset and Deserialize use.
      this.m_field_list[2].string_value = this.screte;
      this.m_field_list[3].int32_value = this.auto_start;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
      field = this.m_field_list[1];
      this.index = field.int32_value;
      field = this.m_field_list[2];
      this.screte = field.string_value;
      field = this.m_field_list[3];
      this.auto_start = field.int32_value;
    }
  }
}
