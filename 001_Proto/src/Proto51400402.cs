/*
 * Pooled one-field message whose only value, is_evolution, travels through slot 0 of the inherited
 * field list; Serialize writes it into the slot, and Deserialize reads it back after reset and
 * unserialize_stream.
 */
using System;

namespace Proto
{
  public class Proto51400402 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int is_evolution = 0;
    public Proto51400402()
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
      this.is_evolution = 0;
    }

    /// <summary>
    /// Returns the instance to the factory pool without clearing is_evolution.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400402>("Proto51400402", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.is_evolution;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField1 = this.m_field_list[0];
      this.is_evolution = protoField1.int32_value;
    }
  }
}
