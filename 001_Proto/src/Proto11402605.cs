/*
 * Carries one int32, fashion_id, through one ProtoField slot. Serialize writes it to the slot and
 * calls serialize_stream, Deserialize resets, decodes and reads it back, and Dispose returns the
 * instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
  public class Proto11402605 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int fashion_id;

    public Proto11402605()
    {
      m_field_size = 1;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      fashion_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11402605>("Proto11402605", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = fashion_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Zeroing by reset comes first, so an untouched slot yields 0 and not a value from the
      // previous use of this instance.
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      fashion_id = field.int32_value;

    }
  }
}
