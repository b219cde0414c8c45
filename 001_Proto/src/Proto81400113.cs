/*
 * Carries an int32 type, a repeated ProtoItem list and one nested ProtoThreeObj in three
 * ProtoField slots. Serialize points the slots at the members and calls serialize_stream.
 * Deserialize resets, runs unserialize_stream, copies the decoded ProtoItem objects into item and
 * replaces other_info with the decoded object. Dispose hands the instance to ProtoFactory for
 * recycling.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto81400113 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int type;
    public List<ProtoItem> item = new List<ProtoItem>();
    /// <summary>
    /// Built by ProtoFactory in the field initializer, which runs before the constructor body calls
    /// reset.
    /// </summary>
    public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

    public Proto81400113()
    {
      m_field_size = 3;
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
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_MESSAGE;
      field.field_type_name = "ProtoItem";
      // Held ProtoItem objects are disposed before Clear, and a null or empty list skips the loop.
      if (item != null && item.Count > 0)
      {
        for (int i = 0; i < item.Count; i++)
        {
          item[i].Dispose();
        }
        item.Clear();
      }

      // A null slot, as left by Deserialize, is pointed at item; otherwise the list it holds is
      // cleared.
      if (field.object_value == null)
      {
        field.object_value = item;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_MESSAGE;
      field.field_type_name = "ProtoThreeObj";
      // An existing ProtoThreeObj is reset in place, and only a null one is recreated through the
      // factory; slot 2 then points at it in both cases.
      if (other_info != null)
      {
        other_info.reset();
      }
      else
      {
        other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
      }
      field.object_value = other_info;

    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto81400113>("Proto81400113", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = type;
      m_field_list[1].object_value = item;
      m_field_list[2].object_value = other_info;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      IList list = null;
      field = m_field_list[0];
      type = field.int32_value;
      field = m_field_list[1];
      // Decoded items are copied into item, then the slot's list is cleared and the slot nulled; a
      // null slot leaves item empty.
      list = field.object_value as IList;
      field.object_value = null;
      if (list != null)
      {
        for (int i = 0; i < list.Count; i++)
        {
          item.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }
      field = m_field_list[2];
      // The old other_info is disposed before the object in slot 2 takes its place. If the slot
      // held no ProtoThreeObj, other_info becomes null and the next reset creates one.
      if (other_info != null)
      {
        other_info.Dispose();
      }
      other_info = field.object_value as ProtoThreeObj;
      field.object_value = null;

    }
  }
}
