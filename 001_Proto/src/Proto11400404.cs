/*
 * Pooled message with a single int32, ill_id, stored in slot 0 of the inherited field list;
 * Serialize copies it in before writing, and Deserialize copies it out after reading.
 */
using System;

namespace Proto
{
  public class Proto11400404 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int ill_id = 0;
    public Proto11400404()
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

    /// <summary>
    /// Hands the instance back to ProtoFactory's pool under its class name; ill_id is not cleared
    /// here.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400404>("Proto11400404", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField1 = this.m_field_list[0];
      this.ill_id = protoField1.int32_value;
    }
  }
}
