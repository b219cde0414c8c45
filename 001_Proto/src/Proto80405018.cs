/*
 * Message with fifteen positional slots mixing repeated strings, int32 and int64 lists, plain
 * strings and int32 values, and two repeated message lists: ProtoLeagueHurtRank in slot 12 and
 * ProtoLScoreInfo in slot 13. reset zeroes scalars, clears primitive lists, disposes the elements
 * of the two message lists and binds empty list slots to their fields. Serialize copies every
 * field into its slot before serialize_stream. Deserialize resets, runs unserialize_stream, then
 * reads each slot back in the same order, taking primitive lists whole and copying message items
 * one by one.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80405018 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<string> wc_league_name = new List<string>();
		public List<int> wc_occupy_info = new List<int>();
		public string royal_league_name = "";
		public int royal_occupy_info = 0;
		public List<Int64> wc_tem_hp_percent = new List<Int64>();
		public List<Int64> royal_tem_hp_percent = new List<Int64>();
		public List<Int64> royal_bartizan_hp_percent = new List<Int64>();
		public string rolyal_occupy_leader = "";
		public int next_bespeak_time = 0;
		public int next_open_time = 0;
		public int score = 0;
		public int resource = 0;
		public List<ProtoLeagueHurtRank> server_rank = new List<ProtoLeagueHurtRank>();
		public List<ProtoLScoreInfo> local_rank = new List<ProtoLScoreInfo>();
		public int left_time = 0;
		
		public Proto80405018()
			:base()
		{
			// The count is set before init_fields and reset, which address slots 0 through 14.
			// Adding a field means raising this count and extending reset, Serialize and
			// Deserialize in the same slot order.
			m_field_size = 15;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_STRING;
			// Each primitive list follows the same pattern: clear the field's list, bind a null
			// slot to it, or clear an occupied slot in place.
			wc_league_name.Clear();
			if (field.object_value == null)
			{
				field.object_value = wc_league_name;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT32;
			wc_occupy_info.Clear();
			if (field.object_value == null)
			{
				field.object_value = wc_occupy_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[2];
			field.field_type = ProtoMessage.DataType.PB_STRING;
			field.string_value = "";
			royal_league_name = "";
			field = m_field_list[3];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			royal_occupy_info = 0;
			field = m_field_list[4];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT64;
			wc_tem_hp_percent.Clear();
			if (field.object_value == null)
			{
				field.object_value = wc_tem_hp_percent;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[5];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT64;
			royal_tem_hp_percent.Clear();
			if (field.object_value == null)
			{
				field.object_value = royal_tem_hp_percent;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[6];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT64;
			royal_bartizan_hp_percent.Clear();
			if (field.object_value == null)
			{
				field.object_value = royal_bartizan_hp_percent;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[7];
			field.field_type = ProtoMessage.DataType.PB_STRING;
			field.string_value = "";
			rolyal_occupy_leader = "";
			field = m_field_list[8];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			next_bespeak_time = 0;
			field = m_field_list[9];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			next_open_time = 0;
			field = m_field_list[10];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			score = 0;
			field = m_field_list[11];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			resource = 0;
			field = m_field_list[12];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoLeagueHurtRank";
			// Every ProtoLeagueHurtRank still in server_rank is disposed before the list is
			// cleared; a null or empty list skips the loop.
			if (server_rank != null && server_rank.Count > 0)
			{
				for (int i = 0; i < server_rank.Count; i++)
				{
					server_rank[i].Dispose();
				}
				server_rank.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = server_rank;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[13];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoLScoreInfo";
			if (local_rank != null && local_rank.Count > 0)
			{
				for (int i = 0; i < local_rank.Count; i++)
				{
					local_rank[i].Dispose();
				}
				local_rank.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = local_rank;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[14];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			left_time = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80405018", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// List slots are rebound here on each call because Deserialize leaves them null after
			// taking their contents.
			m_field_list[0].object_value = wc_league_name;
			m_field_list[1].object_value = wc_occupy_info;
			m_field_list[2].string_value = royal_league_name;
			m_field_list[3].int32_value = royal_occupy_info;
			m_field_list[4].object_value = wc_tem_hp_percent;
			m_field_list[5].object_value = royal_tem_hp_percent;
			m_field_list[6].object_value = royal_bartizan_hp_percent;
			m_field_list[7].string_value = rolyal_occupy_leader;
			m_field_list[8].int32_value = next_bespeak_time;
			m_field_list[9].int32_value = next_open_time;
			m_field_list[10].int32_value = score;
			m_field_list[11].int32_value = resource;
			m_field_list[12].object_value = server_rank;
			m_field_list[13].object_value = local_rank;
			m_field_list[14].int32_value = left_time;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first disposes the previous rank entries and zeroes every scalar slot, so
			// fields the stream leaves untouched read back as 0 or empty.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// Primitive lists are taken over as the decoded objects themselves; a slot holding
			// anything other than the expected list type leaves the field null. Each slot is
			// emptied so that the next reset rebinds it to the field.
			wc_league_name = field.object_value as List<string>;
			field.object_value = null;
			field = m_field_list[1];
			wc_occupy_info = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[2];
			royal_league_name = field.string_value;
			field = m_field_list[3];
			royal_occupy_info = field.int32_value;
			field = m_field_list[4];
			wc_tem_hp_percent = field.object_value as List<Int64>;
			field.object_value = null;
			field = m_field_list[5];
			royal_tem_hp_percent = field.object_value as List<Int64>;
			field.object_value = null;
			field = m_field_list[6];
			royal_bartizan_hp_percent = field.object_value as List<Int64>;
			field.object_value = null;
			field = m_field_list[7];
			rolyal_occupy_leader = field.string_value;
			field = m_field_list[8];
			next_bespeak_time = field.int32_value;
			field = m_field_list[9];
			next_open_time = field.int32_value;
			field = m_field_list[10];
			score = field.int32_value;
			field = m_field_list[11];
			resource = field.int32_value;
			field = m_field_list[12];
			// Message lists are copied item by item into server_rank and local_rank, which reset
			// emptied. Items of another type are added as null, and the decoded list is cleared
			// afterward.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// For a decoded list of three ProtoLeagueHurtRank entries, server_rank ends
					// with those three and the decoded list ends empty.
					server_rank.Add(list[i] as ProtoLeagueHurtRank);
				}
				list.Clear();
			}
			field = m_field_list[13];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					local_rank.Add(list[i] as ProtoLScoreInfo);
				}
				list.Clear();
			}
			field = m_field_list[14];
			left_time = field.int32_value;
		}
	}
}
