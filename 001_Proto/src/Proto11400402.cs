/*
 * Pooled one-field message that moves auto_buy, an int32, into slot 0 of the inherited field list
 * before serialize_stream and back out after unserialize_stream.
 */
using System;

namespace Proto
{
  public class Proto11400402 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int auto_buy = 0;
    /// <summary>
    /// reset reads m_field_list[0], so m_field_size is set and init_fields is called before it.
    /// </summary>
    public Proto11400402()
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
      this.auto_buy = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400402>("Proto11400402", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.auto_buy;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Clearing first keeps a reused instance from reporting an old auto_buy.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField1 = this.m_field_list[0];
      this.auto_buy = protoField1.int32_value;
    }
  }
}
