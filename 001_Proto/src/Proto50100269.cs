/*
 * Carries the synthesis reply, a repeated ProtoGemInfo field kept in reward_gem_info and bound to
 * m_field_list[0]. reset disposes and clears old entries and re-binds the slot, Serialize points
 * the slot at the list, and Deserialize copies the decoded list into reward_gem_info.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//合成魂器返回
public class Proto50100269 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoGemInfo> reward_gem_info = new List<ProtoGemInfo>();

	public Proto50100269()
	{
		m_field_size = 1;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoGemInfo";
   if(reward_gem_info != null && reward_gem_info.Count > 0)
   {
   for(int i = 0; i < reward_gem_info.Count; ++i)
   {
   reward_gem_info[i].Dispose();
   }
   reward_gem_info.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = reward_gem_info;
   }
   else
   {
   (field.object_value as IList).Clear();
   }
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50100269>("Proto50100269", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = reward_gem_info;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  IList list0 = null;
  field0 = m_field_list[0];
  // An element that is not a ProtoGemInfo is added as null by the as cast; if the slot holds no
  // IList, the list stays empty.
  list0 = field0.object_value as IList;
  field0.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   reward_gem_info.Add(list0[i] as ProtoGemInfo);
   }
   list0.Clear();
  }
}
}
}
