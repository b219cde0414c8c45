/*
 * Message with two 32-bit values, scene_id and operate, in slots 0 and 1 of m_field_list, copied
 * in before serialize_stream and out after unserialize_stream.
 */
using System;

namespace Proto {
  public class Proto10400817 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public int operate;
    public Proto10400817 () {
      // The size is set before init_fields, and reset then indexes slots 0 and 1, so m_field_list
      // must have two entries when reset runs.
      m_field_size = 2;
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
      this.operate = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10400817>("Proto10400817", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      this.m_field_list[1].int32_value = this.operate;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
      field = this.m_field_list[1];
      this.operate = field.int32_value;
    }
  }
}
