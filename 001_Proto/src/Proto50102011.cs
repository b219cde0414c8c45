/*
 * Carries two int64 values, three int32 values, a repeated ProtoShopInfo list and a repeated int32
 * list, held in seven ProtoField slots whose indexes follow member order. Serialize copies each
 * member into its slot and calls serialize_stream. Deserialize calls reset, runs
 * unserialize_stream and moves the slot contents back. Scalars are copied, the int32 list is
 * adopted by reference, and the ProtoShopInfo entries are copied into item_list. Dispose recycles
 * the instance through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50102011 : ProtoMessage, IDisposable, IObjectInPool
  {
    public long act_left_time;
    public int act_refresh_times;
    public long refresh_time;
    public int refresh_cost;
    public List<ProtoShopInfo> item_list = new List<ProtoShopInfo>();
    public List<int> refresh_status_list = new List<int>();
    public int activity_id;

    public Proto50102011()
    {
      m_field_size = 7;
      init_fields();

      // 初始化协议包体
      reset();
    }

    public void reset()
    {
      // Slots 0 and 2 are typed CPPTYPE_INT64 and use int64_value, while the other scalar slots
      // use int32_value; Serialize and Deserialize use the same value member for each slot.
      var field = m_field_list[0];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT64;
      field.int64_value = 0;

      act_left_time = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      act_refresh_times = 0;
      field = m_field_list[2];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT64;
      field.int64_value = 0;

      refresh_time = 0;
      field = m_field_list[3];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      refresh_cost = 0;
      field = m_field_list[4];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_MESSAGE;
      field.field_type_name = "ProtoShopInfo";
      // Each ProtoShopInfo still held is disposed before the list is cleared; a null or empty list
      // skips this step.
      if (item_list != null && item_list.Count > 0)
      {
        for (int i = 0; i < item_list.Count; i++)
        {
          item_list[i].Dispose();
        }
        item_list.Clear();
      }

      // If slot 4 is null, as it is after Deserialize, it is pointed at item_list; otherwise the
      // list it holds is cleared.
      if (field.object_value == null)
      {
        field.object_value = item_list;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[5];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_INT32;
      refresh_status_list.Clear();
      // This follows the same rule for refresh_status_list in slot 5: attach it when the slot is
      // null, otherwise clear the slot's list.
      if (field.object_value == null)
      {
        field.object_value = refresh_status_list;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
      field = m_field_list[6];
      field.field_type = (ulong)ProtoType.CPPTYPE_INT32;
      field.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102011>("Proto50102011", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = act_left_time;
      m_field_list[1].int32_value = act_refresh_times;
      m_field_list[2].int64_value = refresh_time;
      m_field_list[3].int32_value = refresh_cost;
      m_field_list[4].object_value = item_list;
      m_field_list[5].object_value = refresh_status_list;
      m_field_list[6].int32_value = activity_id;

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
      act_left_time = field.int64_value;
      field = m_field_list[1];
      act_refresh_times = field.int32_value;
      field = m_field_list[2];
      refresh_time = field.int64_value;
      field = m_field_list[3];
      refresh_cost = field.int32_value;
      field = m_field_list[4];
      // The decoded ProtoShopInfo objects are copied into item_list, which reset left empty, then
      // the slot's own list is cleared and dropped. With three decoded entries, item_list ends
      // holding those three, and a null slot leaves it empty.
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
      field = m_field_list[5];
      // refresh_status_list takes the slot's list object itself, and the slot is nulled so that
      // reset will reattach the member.
      refresh_status_list = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[6];
      activity_id = field.int32_value;

    }
  }
}
