/*
 * Carries a repeated ProtoFashionDetail list, a repeated int32 list and three int32 values in five
 * ProtoField slots. Serialize points the slots at the members and calls serialize_stream.
 * Deserialize resets, runs unserialize_stream, copies the decoded ProtoFashionDetail objects into
 * fashion_info, adopts the decoded int32 list as fashion_id and reads the scalars. Dispose passes
 * the instance to ProtoFactory for recycling.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51402601 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoFashionDetail> fashion_info = new List<ProtoFashionDetail>();
    public List<int> fashion_id = new List<int>();
    public int color_id;
    public int level;
    public int exp;

    public Proto51402601()
    {
      m_field_size = 5;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_MESSAGE;
      field.field_type_name = "ProtoFashionDetail";
      // Each held ProtoFashionDetail is disposed before the list is cleared; a null or empty list
      // skips this.
      if (fashion_info != null && fashion_info.Count > 0)
      {
        for (int i = 0; i < fashion_info.Count; i++)
        {
          fashion_info[i].Dispose();
        }
        fashion_info.Clear();
      }

      // A null slot is attached to fashion_info; a non-null one has its list cleared, and after
      // Serialize that list is fashion_info.
      if (field.object_value == null)
      {
        field.object_value = fashion_info;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_INT32;
      fashion_id.Clear();
      if (field.object_value == null)
      {
        field.object_value = fashion_id;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      color_id = 0;
      field = m_field_list[3];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      level = 0;
      field = m_field_list[4];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      exp = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402601>("Proto51402601", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = fashion_info;
      m_field_list[1].object_value = fashion_id;
      m_field_list[2].int32_value = color_id;
      m_field_list[3].int32_value = level;
      m_field_list[4].int32_value = exp;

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
      // The decoded objects are copied into fashion_info, then the slot's list is cleared and the
      // slot nulled. Two decoded details leave fashion_info with two entries, and a null slot
      // leaves it empty.
      list = field.object_value as IList;
      field.object_value = null;
      if (list != null)
      {
        for (int i = 0; i < list.Count; i++)
        {
          fashion_info.Add(list[i] as ProtoFashionDetail);
        }
        list.Clear();
      }
      field = m_field_list[1];
      // fashion_id takes the slot's list object itself rather than a copy, and the slot is nulled
      // so that reset reattaches the member.
      fashion_id = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[2];
      color_id = field.int32_value;
      field = m_field_list[3];
      level = field.int32_value;
      field = m_field_list[4];
      exp = field.int32_value;

    }
  }
}
