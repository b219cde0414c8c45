/*
 * Carries two int32 values, fashion_id and before_fashion_id, in two ProtoField slots. Serialize
 * copies them into the slots before serialize_stream. Deserialize resets, runs unserialize_stream
 * and reads them back. Dispose passes the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
  public class Proto51402605 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int fashion_id;
    public int before_fashion_id;

    public Proto51402605()
    {
      m_field_size = 2;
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
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      before_fashion_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402605>("Proto51402605", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // fashion_id is bound to slot 0 and before_fashion_id to slot 1; swapping these on one side
      // only would swap the two values on the other.
      m_field_list[0].int32_value = fashion_id;
      m_field_list[1].int32_value = before_fashion_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      fashion_id = field.int32_value;
      field = m_field_list[1];
      before_fashion_id = field.int32_value;

    }
  }
}
