/*
 * Carries one int32, icon_type, and one repeated int32 list, act_list, in two ProtoField slots.
 * Serialize copies the scalar and points slot 1 at act_list before serialize_stream. Deserialize
 * resets, runs unserialize_stream, reads icon_type and takes over the decoded list. Dispose passes
 * the instance to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50100215 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int icon_type;
    public List<int> act_list = new List<int>();

    public Proto50100215()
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

      icon_type = 0;
      field = m_field_list[1];
      field.field_type = (ulong)ProtoType.CPPTYPE_REPEATED_INT32;
      act_list.Clear();
      // A null slot is pointed at act_list; a non-null slot has its current list cleared instead,
      // and after Serialize that list is act_list itself.
      if (field.object_value == null)
      {
        field.object_value = act_list;
      }
      else
      {
        var list = field.object_value as IList;
        list.Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100215>("Proto50100215", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = icon_type;
      m_field_list[1].object_value = act_list;

      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      reset();

      unserialize_stream(stream);

      // 解析出各个字段
      ProtoField field = null;
      field = m_field_list[0];
      icon_type = field.int32_value;
      field = m_field_list[1];
      // act_list takes over the list object left in slot 1, not a copy, and the slot is nulled so
      // the next reset points it back at act_list.
      act_list = field.object_value as List<int>;
      field.object_value = null;

    }
  }
}
