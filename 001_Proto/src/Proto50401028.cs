/*
 * Holds the world boss main and sub scene reply: a repeated ProtoWorldBossInfo field, wb_info, in
 * slot 0 and an int32 refresh_tick in slot 1. reset disposes and clears wb_info and re-binds slot
 * 0, Serialize points the slots at the current values, and Deserialize copies the decoded items
 * and the tick back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//返回 世界BOSS 主次场景信息
public class Proto50401028 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoWorldBossInfo> wb_info = new List<ProtoWorldBossInfo>();
public int refresh_tick;

	public Proto50401028()
	{
		m_field_size = 2;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoWorldBossInfo";
   if(wb_info != null && wb_info.Count > 0)
   {
   for(int i = 0; i < wb_info.Count; ++i)
   {
   wb_info[i].Dispose();
   }
   wb_info.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = wb_info;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   refresh_tick = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401028>("Proto50401028", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  // Rebinding here covers the case where Deserialize left slot 0 null.
  m_field_list[0].object_value = wb_info;
  m_field_list[1].int32_value = refresh_tick;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  IList list0 = null;
  field0 = m_field_list[0];
  // Each decoded item is cast to ProtoWorldBossInfo, so an item of another type becomes null; a
  // missing list leaves wb_info empty.
  list0 = field0.object_value as IList;
  field0.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   wb_info.Add(list0[i] as ProtoWorldBossInfo);
   }
   list0.Clear();
  }
  ProtoField field1 = null;
  field1 = m_field_list[1];
  refresh_tick = field1.int32_value;
}
}
}
