/*
 * Carries the dynamic battle record list, a repeated ProtoTrvlBattleRank field held in record_list
 * and bound to m_field_list[0]. reset disposes old entries and re-binds the slot, Serialize points
 * it at record_list, and Deserialize copies the decoded entries in.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//动态战绩数据
public class Proto50401107 : ProtoMessage, System.IDisposable, IObjectInPool
{
public List<ProtoTrvlBattleRank> record_list = new List<ProtoTrvlBattleRank>();

	public Proto50401107()
	{
		m_field_size = 1;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoTrvlBattleRank";
   if(record_list != null && record_list.Count > 0)
   {
   for(int i = 0; i < record_list.Count; ++i)
   {
   record_list[i].Dispose();
   }
   record_list.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = record_list;
   }
   else
   {
   (field.object_value as IList).Clear();
   }
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401107>("Proto50401107", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = record_list;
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
  // The slot is set to null before copying, so it holds no reference after Deserialize and the
  // next reset re-binds record_list; entries that fail the cast are added as null.
  field0.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   record_list.Add(list0[i] as ProtoTrvlBattleRank);
   }
   list0.Clear();
  }
}
}
}
