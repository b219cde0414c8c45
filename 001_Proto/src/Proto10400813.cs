/*
 * Message carrying one 32-bit scene_id in slot 0 of m_field_list, copied into the slot by
 * Serialize and out of it by Deserialize after a reset.
 */
using System;

namespace Proto {
  public class Proto10400813 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public Proto10400813 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.scene_id = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10400813>("Proto10400813", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // After reset, scene_id is 0 unless unserialize_stream writes slot 0.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
    }
  }
}
