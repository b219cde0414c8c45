/*
 * Carries one int32, index, in a single ProtoField slot. Serialize copies it in before
 * serialize_stream, Deserialize resets, runs unserialize_stream and reads it back, and Dispose
 * recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
  public class Proto11400122 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int index;

    public Proto11400122()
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

      index = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400122>("Proto11400122", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = index;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resetting first means a slot left untouched by unserialize_stream reads back as 0.
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      index = field.int32_value;

    }
  }
}
