/*
 * Message holding a single 32-bit scene_id in slot 0 of m_field_list, with Serialize and
 * Deserialize copying it between the public field and that slot.
 */
using System;

namespace Proto {
  public class Proto10400815 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public Proto10400815 () {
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
      // Hands this object back to ProtoFactory by type name without resetting it; the values stay
      // until reset or Deserialize runs.
      ProtoFactory.Instance().recycle_instance<Proto10400815>("Proto10400815", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
    }
  }
}
