/*
 * Carries one int32, activity_id, in a single ProtoField slot. Serialize copies it into the slot
 * before serialize_stream, Deserialize resets, runs unserialize_stream and reads it back, and
 * Dispose passes the instance to ProtoFactory for recycling.
 */
using System;

namespace Proto
{
  public class Proto10102011 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int activity_id;

    public Proto10102011()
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

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10102011>("Proto10102011", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = activity_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // reset zeroes both the slot and activity_id first, so a slot that unserialize_stream leaves
      // untouched reads back as 0 and not as a value from earlier use.
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      activity_id = field.int32_value;

    }
  }
}
