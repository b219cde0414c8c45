/*
 * Carries a reply with a list of ProtoGemInfo plus three int32 values (is_act_open, day,
 * remain_time) in four m_field_list slots. Slot 0 is a repeated-message field whose object_value
 * points at reward_gem_info while writing. On reading, reset disposes the old entries,
 * unserialize_stream fills the slots, and Deserialize copies the decoded items into
 * reward_gem_info before copying out the three ints.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//请求转生竞技场数据返回
public class Proto50100268 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoGemInfo> reward_gem_info = new List<ProtoGemInfo>();
public int is_act_open;
public int day;
public int remain_time;

	public Proto50100268()
	{
		m_field_size = 4;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoGemInfo";
   // Each old entry gets Dispose before the list is cleared, so the message owns its entries and a
   // caller should not keep them past the next reset or Deserialize.
   if(reward_gem_info != null && reward_gem_info.Count > 0)
   {
   for(int i = 0; i < reward_gem_info.Count; ++i)
   {
   reward_gem_info[i].Dispose();
   }
   reward_gem_info.Clear();
   }

   // A null slot, as left by Deserialize, is re-pointed at reward_gem_info; otherwise whatever
   // list it holds is emptied.
   if(field.object_value == null)
   {
   field.object_value = reward_gem_info;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   is_act_open = 0;

   field = m_field_list[2];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   day = 0;

   field = m_field_list[3];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   remain_time = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50100268>("Proto50100268", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = reward_gem_info;
  m_field_list[1].int32_value = is_act_open;
  m_field_list[2].int32_value = day;
  m_field_list[3].int32_value = remain_time;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  IList list0 = null;
  field0 = m_field_list[0];
  list0 = field0.object_value as IList;
  // The slot is nulled so that the next reset re-attaches reward_gem_info; elements that are not
  // ProtoGemInfo are added as null by the as cast.
  field0.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   reward_gem_info.Add(list0[i] as ProtoGemInfo);
   }
   list0.Clear();
  }
  ProtoField field1 = null;
  field1 = m_field_list[1];
  is_act_open = field1.int32_value;
  ProtoField field2 = null;
  field2 = m_field_list[2];
  day = field2.int32_value;
  ProtoField field3 = null;
  field3 = m_field_list[3];
  remain_time = field3.int32_value;
}
}
}
