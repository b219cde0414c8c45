/*
 * Pooled two-field message: is_activa goes through slot 0 and ill_id through slot 1, both int32.
 * Construction sizes the field list to 2 and resets it. Serialize copies the members into the
 * slots, and Deserialize copies them back after reset and unserialize_stream.
 */
using System;

namespace Proto
{
  public class Proto51400404 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int is_activa = 0;
    public int ill_id = 0;
    public Proto51400404()
    {
      this.m_field_size = 2UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 1UL;
      protoField1.int32_value = 0;
      this.is_activa = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.ill_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400404>("Proto51400404", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.is_activa;
      this.m_field_list[1].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroing first means a slot the stream leaves untouched reads back as 0 instead of a value
      // from earlier use of this pooled object.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.is_activa = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.ill_id = protoField3.int32_value;
    }
  }
}
