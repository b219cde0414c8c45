/*
 * Carries two int32 values, type and activity_id, in two ProtoField slots. Serialize copies them
 * into the slots before serialize_stream. Deserialize resets, runs unserialize_stream and reads
 * them back. Dispose passes the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
  public class Proto10102014 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int type;
    public int activity_id;

    public Proto10102014()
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

      type = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10102014>("Proto10102014", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // type is bound to slot 0 and activity_id to slot 1, and the reads in Deserialize use the
      // same indexes.
      m_field_list[0].int32_value = type;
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
      type = field.int32_value;
      field = m_field_list[1];
      activity_id = field.int32_value;

    }
  }
}
