/*
 * Carries one int32, ill_id, through slot 0 of the inherited field list, with the same construct,
 * reset, write and read steps as the other one-field pooled messages.
 */
using System;

namespace Proto
{
  public class Proto11400405 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int ill_id = 0;
    public Proto11400405()
    {
      this.m_field_size = 1UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField = this.m_field_list[0];
      protoField.field_type = 1UL;
      protoField.int32_value = 0;
      this.ill_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400405>("Proto11400405", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // reset zeroes slot 0 before reading, so an absent value comes back as 0 rather than a
      // leftover.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField1 = this.m_field_list[0];
      this.ill_id = protoField1.int32_value;
    }
  }
}
