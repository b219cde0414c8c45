/*
 * Message carrying flag_lvl and flag_exp as 32-bit values in slots 0 and 1 of m_field_list, copied
 * into the slots by Serialize and back out by Deserialize after a reset.
 */
using System;

namespace Proto {
  public class Proto50100655 : ProtoMessage, IDisposable,IObjectInPool {
    public int flag_lvl;
    public int flag_exp;
    public Proto50100655 () {
      // m_field_size is set before init_fields, and reset then touches slots 0 and 1, which must
      // exist by then; ending with reset leaves a new instance at zero.
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.flag_lvl = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.flag_exp = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50100655>("Proto50100655", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.flag_lvl;
      this.m_field_list[1].int32_value = this.flag_exp;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.flag_lvl = field.int32_value;
      field = this.m_field_list[1];
      this.flag_exp = field.int32_value;
    }
  }
}
