/*
 * Holds the bell battle settlement: an int32 result in slot 0, repeated ProtoLMRole lists win and
 * lose in slots 1 and 2, and an int32 reward in slot 3. reset disposes and clears both lists and
 * binds them to their slots, Serialize refreshes every slot from the public fields, and
 * Deserialize resets, decodes, then copies the ints and both lists' items back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//铃铛大战结算
public class Proto80100509 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int result;
public List<ProtoLMRole> win = new List<ProtoLMRole>();
public List<ProtoLMRole> lose = new List<ProtoLMRole>();
public int reward;

	public Proto80100509()
	{
		m_field_size = 4;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   result = 0;

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoLMRole";
   // Every entry of win here, and of lose below, is disposed before Clear, so both lists start
   // empty and their former entries are disposed as well.
   if(win != null && win.Count > 0)
   {
   for(int i = 0; i < win.Count; ++i)
   {
   win[i].Dispose();
   }
   win.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = win;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[2];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoLMRole";
   if(lose != null && lose.Count > 0)
   {
   for(int i = 0; i < lose.Count; ++i)
   {
   lose[i].Dispose();
   }
   lose.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = lose;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[3];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   reward = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80100509>("Proto80100509", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = result;
  m_field_list[1].object_value = win;
  m_field_list[2].object_value = lose;
  m_field_list[3].int32_value = reward;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  result = field0.int32_value;
  ProtoField field1 = null;
  IList list0 = null;
  field1 = m_field_list[1];
  // Slots 1 and 2 are nulled after their lists are read, so the next reset re-binds win and lose;
  // a missing list leaves the matching field empty.
  list0 = field1.object_value as IList;
  field1.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   win.Add(list0[i] as ProtoLMRole);
   }
   list0.Clear();
  }
  ProtoField field2 = null;
  IList list1 = null;
  field2 = m_field_list[2];
  list1 = field2.object_value as IList;
  field2.object_value = null;
  if(list1 != null)
  {
   for(int i = 0; i < list1.Count; ++i)
   {
   lose.Add(list1[i] as ProtoLMRole);
   }
   list1.Clear();
  }
  ProtoField field3 = null;
  // reward is read last, matching its slot index 3.
  field3 = m_field_list[3];
  reward = field3.int32_value;
}
}
}
