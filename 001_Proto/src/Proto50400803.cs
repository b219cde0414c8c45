/*
 * Carries one list of pooled ProtoSMBattleRankRec entries in slot 0. reset returns each entry
 * through Dispose and empties the list, Serialize binds the list to the slot before writing, and
 * Deserialize moves the reader's entries into rank.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400803: ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoSMBattleRankRec> rank = new List<ProtoSMBattleRankRec>();

		public Proto50400803()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 108;
			m_field_list[0].field_type_name = "ProtoSMBattleRankRec";
			if(rank != null && rank.Count > 0)
			{
				for(int i=0; i<rank.Count; ++i)
				{
					rank[i].Dispose();
				}
				rank.Clear();
			}
			if(m_field_list[0].object_value == null)
			{
				m_field_list[0].object_value = rank;
			}
			else
			{
				(m_field_list[0].object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400803", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rank;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList temp_list = null;
			field = m_field_list[0];
			// Taking the list out of the slot and nulling it makes the next reset bind rank
			// afresh; an entry of another type is added as null by the as cast.
			temp_list = field.object_value as IList;
			field.object_value = null;
			if(temp_list != null)
			{
				for(int i=0; i<temp_list.Count; ++i)
				{
					rank.Add(temp_list[i] as ProtoSMBattleRankRec);
				}
				temp_list.Clear();
			}
		}

	}
}
