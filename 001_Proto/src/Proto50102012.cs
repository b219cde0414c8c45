/*
 * Carries a repeated ProtoShopInfo list, two int64 values and three int32 values in six ProtoField
 * slots, with slot 0 holding the list. Serialize points each slot at its member value and calls
 * serialize_stream. Deserialize resets, runs unserialize_stream, copies the decoded ProtoShopInfo
 * entries into item_list and reads the scalars back. Dispose passes the instance to ProtoFactory
 * for recycling.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50102012 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<ProtoShopInfo> item_list = new List<ProtoShopInfo>();
    public long act_left_time;
    public long refresh_time;
    public int act_refresh_times;
    public int refresh_cost;
    public int activity_id;

    public Proto50102012()
    {
      m_field_size = 6;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      // Slot indexes follow declaration order: slot 0 is item_list, slots 1 and 2 are int64, and
      // slots 3 to 5 are int32.
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_MESSAGE;
      field.field_type_name = "ProtoShopInfo";
      // Held ProtoShopInfo objects are disposed before Clear, and a null or empty list skips the
      // loop.
      if (item_list != null && item_list.Count > 0)
      {
        for (int i = 0; i < item_list.Count; i++)
        {
          item_list[i].Dispose();
        }
        item_list.Clear();
      }

      // A null slot, as left by Deserialize, is reattached to item_list; otherwise the list the
      // slot holds is cleared.
      if (field.object_value == null)
      {
        field.object_value = item_list;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT64;
      field.int64_value = 0;

      act_left_time = 0;
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT64;
      field.int64_value = 0;

      refresh_time = 0;
      field = m_field_list[3];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      act_refresh_times = 0;
      field = m_field_list[4];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      refresh_cost = 0;
      field = m_field_list[5];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102012>("Proto50102012", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = item_list;
      m_field_list[1].int64_value = act_left_time;
      m_field_list[2].int64_value = refresh_time;
      m_field_list[3].int32_value = act_refresh_times;
      m_field_list[4].int32_value = refresh_cost;
      m_field_list[5].int32_value = activity_id;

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
      // Elements are copied from the decoded list into item_list, then that list is cleared and
      // the slot nulled. If the slot held no list, item_list stays empty after reset.
      list = field.object_value as IList;
      field.object_value = null;
      if (list != null)
      {
        for (int i = 0; i < list.Count; i++)
        {
          item_list.Add(list[i] as ProtoShopInfo);
        }
        list.Clear();
      }
      field = m_field_list[1];
      // reset typed slots 1 and 2 as CPPTYPE_INT64, so they are read through int64_value.
      act_left_time = field.int64_value;
      field = m_field_list[2];
      refresh_time = field.int64_value;
      field = m_field_list[3];
      act_refresh_times = field.int32_value;
      field = m_field_list[4];
      refresh_cost = field.int32_value;
      field = m_field_list[5];
      activity_id = field.int32_value;

    }
  }
}
