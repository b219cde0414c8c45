/*
 * Carries three int32 values and one nested ProtoFashionDetail message in four ProtoField slots.
 * Serialize copies the scalars and points slot 3 at fashion_info before serialize_stream.
 * Deserialize resets, runs unserialize_stream, reads the scalars and replaces fashion_info with
 * the object in slot 3. Dispose passes the instance to ProtoFactory.
 */
using System;

namespace Proto
{
  public class Proto51402603 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int level;
    public int exp;
    public int fashion_id;
    /// <summary>
    /// The field initializer runs before the constructor body, so reset finds an instance created
    /// by ProtoFactory already in place.
    /// </summary>
    public ProtoFashionDetail fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionDetail") as ProtoFashionDetail;

    public Proto51402603()
    {
      m_field_size = 4;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      level = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      exp = 0;
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      fashion_id = 0;
      field = m_field_list[3];
      field.field_type = (ulong)ProtoType.CPPTYPE_MESSAGE;
      field.field_type_name = "ProtoFashionDetail";
      // An existing ProtoFashionDetail is reset in place, and only a null one is replaced by a new
      // factory instance; in both cases slot 3 then points at it.
      if (fashion_info != null)
      {
        fashion_info.reset();
      }
      else
      {
        fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionDetail") as ProtoFashionDetail;
      }
      field.object_value = fashion_info;

    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402603>("Proto51402603", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = level;
      m_field_list[1].int32_value = exp;
      m_field_list[2].int32_value = fashion_id;
      m_field_list[3].object_value = fashion_info;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      level = field.int32_value;
      field = m_field_list[1];
      exp = field.int32_value;
      field = m_field_list[2];
      fashion_id = field.int32_value;
      field = m_field_list[3];
      // The previous fashion_info is disposed and replaced by the object in slot 3, and the slot
      // is nulled. If the slot held no ProtoFashionDetail, fashion_info becomes null and the next
      // reset creates a new one.
      if (fashion_info != null)
      {
        fashion_info.Dispose();
      }
      fashion_info = field.object_value as ProtoFashionDetail;
      field.object_value = null;

    }
  }
}
