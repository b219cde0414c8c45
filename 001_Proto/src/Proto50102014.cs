/*
 * Carries three int32 values, type, status and activity_id, in three ProtoField slots indexed in
 * declaration order. Serialize copies them in before serialize_stream. Deserialize resets, runs
 * unserialize_stream and reads each one back. Dispose hands the instance to ProtoFactory for
 * recycling.
 */
using System;

namespace Proto
{
  public class Proto50102014 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int type;
    public int status;
    public int activity_id;

    public Proto50102014()
    {
      m_field_size = 3;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      // Each slot is given its CPPTYPE_INT32 tag and a zero value together with its member, so
      // slots and members match after reset.
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      type = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      status = 0;
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102014>("Proto50102014", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = type;
      m_field_list[1].int32_value = status;
      m_field_list[2].int32_value = activity_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Because reset runs first, a slot that unserialize_stream does not write reads back as 0.
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      type = field.int32_value;
      field = m_field_list[1];
      status = field.int32_value;
      field = m_field_list[2];
      activity_id = field.int32_value;

    }
  }
}
