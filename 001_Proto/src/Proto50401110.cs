/*
 * Message with seven positional slots: repeated ProtoTravelTeamer in 0, repeated OccupyInfo in 1,
 * a single nested OccupyInfo in 2, repeated ProtoLeagueItem in 3 and 5, an int32 in 4 and a
 * repeated int32 list in 6. reset disposes every nested element still held, then points each list
 * slot at its field. Serialize rebinds all slots to the current fields before serialize_stream.
 * Deserialize resets, runs unserialize_stream, then moves each decoded item out of the slots into
 * the message's own fields and empties those slots.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50401110 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<ProtoTravelTeamer> leader_info = new List<ProtoTravelTeamer>();
		public List<OccupyInfo> wc_occupy_info = new List<OccupyInfo>();
		public OccupyInfo royal_occupy_info = ProtoFactory.Instance().create_instance("OccupyInfo") as OccupyInfo;
		public List<ProtoLeagueItem> league_info = new List<ProtoLeagueItem>();
		public int next_open_time = 0;
		public List<ProtoLeagueItem> join_league_info = new List<ProtoLeagueItem>();
		public List<int> reward_state = new List<int>();
		
		public Proto50401110()
			:base()
		{
			m_field_size = 7;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoTravelTeamer";
			// Every element's Dispose is called before the list is cleared, so a reused message
			// releases the nested messages of its previous contents; a null or empty list skips
			// the loop.
			if (leader_info != null && leader_info.Count > 0)
			{
				for (int i = 0; i < leader_info.Count; i++)
				{
					leader_info[i].Dispose();
				}
				leader_info.Clear();
			}
			// A null slot is bound to leader_info; a slot still holding a list is cleared in place
			// rather than rebound.
			if (field.object_value == null)
			{
				field.object_value = leader_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "OccupyInfo";
			if (wc_occupy_info != null && wc_occupy_info.Count > 0)
			{
				for (int i = 0; i < wc_occupy_info.Count; i++)
				{
					wc_occupy_info[i].Dispose();
				}
				wc_occupy_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = wc_occupy_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[2];
			field.field_type = ProtoMessage.DataType.PB_MESSAGE;
			field.field_type_name = "OccupyInfo";
			// The single nested OccupyInfo is reset and kept, or created from ProtoFactory if it
			// is null, and slot 2 is pointed at it afterward in either case.
			if (royal_occupy_info != null)
			{
				royal_occupy_info.reset();
			}
			else
			{
				royal_occupy_info = ProtoFactory.Instance().create_instance("OccupyInfo") as OccupyInfo;
			}
			field.object_value = royal_occupy_info;
			field = m_field_list[3];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoLeagueItem";
			if (league_info != null && league_info.Count > 0)
			{
				for (int i = 0; i < league_info.Count; i++)
				{
					league_info[i].Dispose();
				}
				league_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = league_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[4];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			next_open_time = 0;
			field = m_field_list[5];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoLeagueItem";
			if (join_league_info != null && join_league_info.Count > 0)
			{
				for (int i = 0; i < join_league_info.Count; i++)
				{
					join_league_info[i].Dispose();
				}
				join_league_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = join_league_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[6];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT32;
			reward_state.Clear();
			if (field.object_value == null)
			{
				field.object_value = reward_state;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50401110", this);
		}
		
		/// <summary>
		/// Slots are re-pointed at the current fields on each call, because Deserialize leaves the
		/// list and message slots null after taking their contents.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = leader_info;
			m_field_list[1].object_value = wc_occupy_info;
			m_field_list[2].object_value = royal_occupy_info;
			m_field_list[3].object_value = league_info;
			m_field_list[4].int32_value = next_open_time;
			m_field_list[5].object_value = join_league_info;
			m_field_list[6].object_value = reward_state;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// The decoded list is detached from slot 0 and its items are appended to leader_info,
			// which reset just emptied; an item of another type is added as null. The decoded list
			// is then cleared so it no longer references the moved items.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					leader_info.Add(list[i] as ProtoTravelTeamer);
				}
				list.Clear();
			}
			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					wc_occupy_info.Add(list[i] as OccupyInfo);
				}
				list.Clear();
			}
			field = m_field_list[2];
			// The instance that reset kept is disposed and replaced by the object slot 2 holds
			// after unserialize_stream, or by null if that object is not an OccupyInfo; the slot
			// is then emptied.
			if (royal_occupy_info != null)
			{
				royal_occupy_info.Dispose();
			}
			royal_occupy_info = field.object_value as OccupyInfo;
			field.object_value = null;
			field = m_field_list[3];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					league_info.Add(list[i] as ProtoLeagueItem);
				}
				list.Clear();
			}
			field = m_field_list[4];
			next_open_time = field.int32_value;
			field = m_field_list[5];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					join_league_info.Add(list[i] as ProtoLeagueItem);
				}
				list.Clear();
			}
			field = m_field_list[6];
			// Unlike the message lists, the int32 list in slot 6 is taken over whole rather than
			// copied item by item.
			reward_state = field.object_value as List<int>;
			field.object_value = null;
		}
	}
}
