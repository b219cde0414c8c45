/*
 * Message carrying one 64-bit role value in slot 0 of m_field_list, copied into the slot by
 * Serialize and back out by Deserialize.
 */
using System;

namespace Proto {
  public class Proto10400818 : ProtoMessage, IDisposable,IObjectInPool {
    public long role;
    public Proto10400818 () {
      m_field_size = 1;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      // Code 2 is the type code reset pairs with int64_value throughout these messages, matching
      // the long field.
      field.field_type = 2;
      field.int64_value = 0;
      this.role = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10400818>("Proto10400818", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int64_value = this.role;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.role = field.int64_value;
    }
  }
}
