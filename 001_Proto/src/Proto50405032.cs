/*
 * Message carrying status and choose as 32-bit values in slots 0 and 1 of m_field_list; Serialize
 * copies them into the slots before writing, and Deserialize copies them back after a reset and a
 * read.
 */
using System;

namespace Proto {
  public class Proto50405032 : ProtoMessage, IDisposable,IObjectInPool {
    public int status;
    public int choose;
    public Proto50405032 () {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.status = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.choose = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50405032>("Proto50405032", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.status;
      this.m_field_list[1].int32_value = this.choose;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // Clearing first gives 0 for either field the stream does not supply, rather than a value
      // left from this instance's previous use.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.status = field.int32_value;
      field = this.m_field_list[1];
      this.choose = field.int32_value;
    }
  }
}
