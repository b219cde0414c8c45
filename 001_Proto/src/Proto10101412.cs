/*
 * Moves two repeated int32 lists and one repeated ProtoItem list through three ProtoField slots of
 * the ProtoMessage base. Serialize writes the member lists into the slots and calls
 * serialize_stream. Deserialize first resets, then lets unserialize_stream fill the slots and
 * moves the results into the members. Dispose hands the object to ProtoFactory's recycle_instance,
 * and reset clears it for reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto10101412 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<int> item_id = new List<int>();
    public List<int> item_num = new List<int>();
    public List<ProtoItem> item_list = new List<ProtoItem>();

    public Proto10101412()
    {
      m_field_size = 3;
      // reset reads slots 0 to 2 of m_field_list, which is why it follows init_fields.
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_INT32;
      item_id.Clear();
      // While the slot is null it is pointed at item_id; once it holds a list, that list is
      // cleared, and after Serialize it is item_id.
      if (field.object_value == null)
      {
        field.object_value = item_id;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_INT32;
      item_num.Clear();
      if (field.object_value == null)
      {
        field.object_value = item_num;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_MESSAGE;
      field.field_type_name = "ProtoItem";
      // Every ProtoItem in the list is disposed before Clear; with a null or empty list nothing is
      // disposed.
      if (item_list != null && item_list.Count > 0)
      {
        for (int i = 0; i < item_list.Count; i++)
        {
          item_list[i].Dispose();
        }
        item_list.Clear();
      }

      if (field.object_value == null)
      {
        field.object_value = item_list;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101412>("Proto10101412", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = item_id;
      m_field_list[1].object_value = item_num;
      m_field_list[2].object_value = item_list;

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
      // The slot's decoded list becomes item_id directly and the slot is nulled. If the stream
      // held [9], item_id is that one-entry list, and the next reset points the slot back at it.
      item_id = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[1];
      item_num = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[2];
      list = field.object_value as IList;
      field.object_value = null;
      if (list != null)
      {
        for (int i = 0; i < list.Count; i++)
        {
          item_list.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }

    }
  }
}
