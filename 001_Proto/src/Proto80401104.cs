/*
 * Holds the beast-king dungeon settlement: a repeated ProtoTrvlBattleRank rank_list in slot 0 and
 * three int32 values, self_rank, self_kill and self_score, in slots 1 to 3. reset disposes and
 * clears the list and re-binds slot 0, Serialize copies every value into its slot, and Deserialize
 * copies the decoded list items and ints back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//万兽皇副本结算数据
public class Proto80401104 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoTrvlBattleRank> rank_list = new List<ProtoTrvlBattleRank>();
/// <summary>
/// An int32 here, unlike the ProtoTrvlBattleRank object of the same name in the ranking reply.
/// </summary>
public int self_rank;
public int self_kill;
public int self_score;

	public Proto80401104()
	{
		m_field_size = 4;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoTrvlBattleRank";
   if(rank_list != null && rank_list.Count > 0)
   {
   for(int i = 0; i < rank_list.Count; ++i)
   {
   rank_list[i].Dispose();
   }
   rank_list.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = rank_list;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   self_rank = 0;

   field = m_field_list[2];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   self_kill = 0;

   field = m_field_list[3];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   self_score = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401104>("Proto80401104", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = rank_list;
  m_field_list[1].int32_value = self_rank;
  m_field_list[2].int32_value = self_kill;
  m_field_list[3].int32_value = self_score;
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
  // Slot 0 is nulled so the next reset re-binds rank_list; items that are not ProtoTrvlBattleRank
  // are added as null, and a missing list leaves rank_list empty.
  field0.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   rank_list.Add(list0[i] as ProtoTrvlBattleRank);
   }
   list0.Clear();
  }
  ProtoField field1 = null;
  field1 = m_field_list[1];
  self_rank = field1.int32_value;
  ProtoField field2 = null;
  field2 = m_field_list[2];
  self_kill = field2.int32_value;
  ProtoField field3 = null;
  field3 = m_field_list[3];
  self_score = field3.int32_value;
}
}
}
