/*
 * Carries three int32 values, is_all, slot_id and activity_id, in three ProtoField slots indexed
 * in declaration order. Serialize copies them in before serialize_stream. Deserialize resets, runs
 * unserialize_stream and reads them back. Dispose hands the instance to ProtoFactory for
 * recycling.
 */
using System;

namespace Proto
{
  public class Proto10102013 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int is_all;
    public int slot_id;
    public int activity_id;

    public Proto10102013()
    {
      m_field_size = 3;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      // Each slot gets its type tag and a zero value along with its member, so after reset the
      // slots and the members agree.
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      is_all = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      slot_id = 0;
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10102013>("Proto10102013", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = is_all;
      m_field_list[1].int32_value = slot_id;
      m_field_list[2].int32_value = activity_id;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // Because reset runs first, any of the three slots that unserialize_stream leaves untouched
      // yields 0.
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      is_all = field.int32_value;
      field = m_field_list[1];
      slot_id = field.int32_value;
      field = m_field_list[2];
      activity_id = field.int32_value;

    }
  }
}
