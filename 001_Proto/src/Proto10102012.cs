/*
 * Carries two int32 values, times and activity_id, in two ProtoField slots. Serialize copies them
 * into slots 0 and 1 and calls serialize_stream. Deserialize resets, runs unserialize_stream and
 * reads both back. Dispose passes the instance to ProtoFactory.
 */
using System;

namespace Proto
{
  public class Proto10102012 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int times;
    public int activity_id;

    public Proto10102012()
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

      times = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10102012>("Proto10102012", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Slot order is fixed: times uses slot 0 and activity_id uses slot 1, and Deserialize reads
      // them back by the same indexes, so reordering one side alone swaps the values.
      m_field_list[0].int32_value = times;
      m_field_list[1].int32_value = activity_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      times = field.int32_value;
      field = m_field_list[1];
      activity_id = field.int32_value;

    }
  }
}
