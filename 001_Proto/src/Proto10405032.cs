/*
 * Message carrying a single 32-bit npc_num in slot 0 of m_field_list; Serialize copies it in
 * before writing and Deserialize copies it out after reading.
 */
using System;

namespace Proto {
  public class Proto10405032 : ProtoMessage, IDisposable,IObjectInPool {
    public int npc_num;
    public Proto10405032 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.npc_num = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10405032>("Proto10405032", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.npc_num;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // reset runs first, so npc_num ends at 0 if unserialize_stream does not set slot 0.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.npc_num = field.int32_value;
    }
  }
}
