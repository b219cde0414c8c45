/*
 * Holds the ranking reply: a repeated ProtoTrvlBattleRank rank_list in slot 0 and a single
 * ProtoTrvlBattleRank self_rank in slot 1. The list follows the dispose, clear and rebind cycle in
 * reset and is copied out after decoding. self_rank is reset or recreated from ProtoFactory in
 * reset, and after decoding the old object is disposed and replaced by the one in slot 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//返回 万兽皇排行数据结果
public class Proto50401106 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoTrvlBattleRank> rank_list = new List<ProtoTrvlBattleRank>();
public ProtoTrvlBattleRank self_rank = ProtoFactory.Instance().create_instance("ProtoTrvlBattleRank") as ProtoTrvlBattleRank;

	public Proto50401106()
	{
		m_field_size = 2;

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
   field.field_type = (uint)WIRE_TYPE.TYPE_MESSAGE;
   field.field_type_name = "ProtoTrvlBattleRank";
   // self_rank is created by its field initializer before the constructor body runs, so this first
   // reset finds it non-null; only a null left by Deserialize leads to a new factory instance.
   if(self_rank != null)
   {
   self_rank.reset();
   }
   else
   {
    self_rank = ProtoFactory.Instance().create_instance("ProtoTrvlBattleRank") as ProtoTrvlBattleRank;
   }
   field.object_value = self_rank;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401106>("Proto50401106", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = rank_list;
  m_field_list[1].object_value = self_rank;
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
  if(self_rank != null)
  {
    self_rank.Dispose();
  }
  // If slot 1 holds no ProtoTrvlBattleRank, self_rank ends up null until the next reset.
  self_rank = field1.object_value as ProtoTrvlBattleRank;
  field1.object_value = null;
}
}
}
