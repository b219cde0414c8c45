/*
 * Message with one 32-bit status in slot 0 of m_field_list; Serialize copies it into the slot and
 * writes, Deserialize resets, reads and copies it back.
 */
using System;

namespace Proto {
  public class Proto50405034 : ProtoMessage, IDisposable,IObjectInPool {
    public int status;
    public Proto50405034 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.status = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50405034>("Proto50405034", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      // The slot is refreshed from status on every Serialize, so setting status alone is enough
      // before writing.
      this.m_field_list[0].int32_value = this.status;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.status = field.int32_value;
    }
  }
}
