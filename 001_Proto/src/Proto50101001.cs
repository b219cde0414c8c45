/*
 * Carries fifteen int32 values and two lists of pooled records, ProtoAreaRole and ProtoAreaRecord,
 * through seventeen base-class slots. Scalars are copied between public fields and slots around
 * serialize_stream and unserialize_stream. The lists are owned by this message: reset calls
 * Dispose on every element and clears the list, Serialize binds the list objects to slots 10 and
 * 11, and Deserialize moves the elements the reader produced into the message's own lists. A
 * pooled instance is therefore reused without carrying entries over from its previous message.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101001: ProtoMessage, IDisposable, IObjectInPool
	{
		public int rank;
		public int force;
		public int sex;
		public int left_times;
		public int buy_times;
		public int left_cool_time;
		public int is_over_limit;
		public int anima;
		public int money;
		public int next_time;
		/// <summary>
		/// reset calls Dispose on each entry of this list, so an object placed here is handed back
		/// to ProtoFactory when the message is reset or deserialized again.
		/// </summary>
		public List<ProtoAreaRole> area_role = new List<ProtoAreaRole>();
		public List<ProtoAreaRecord> area_record = new List<ProtoAreaRecord>();
		public int have_reward;
		public int career;
		public int reward_id;
		public int next_reward_id;
		public int is_skip;

		public Proto50101001()
		{
			// Seventeen slots, indexes 0 to 16, with the two lists at 10 and 11 between the scalar
			// runs.
			m_field_size = 17;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			rank = 0;
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			force = 0;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			sex = 0;
			m_field_list[3].field_type = 1;
			m_field_list[3].int32_value = 0;
			left_times = 0;
			m_field_list[4].field_type = 1;
			m_field_list[4].int32_value = 0;
			buy_times = 0;
			m_field_list[5].field_type = 1;
			m_field_list[5].int32_value = 0;
			left_cool_time = 0;
			m_field_list[6].field_type = 1;
			m_field_list[6].int32_value = 0;
			is_over_limit = 0;
			m_field_list[7].field_type = 1;
			m_field_list[7].int32_value = 0;
			anima = 0;
			m_field_list[8].field_type = 1;
			m_field_list[8].int32_value = 0;
			money = 0;
			m_field_list[9].field_type = 1;
			m_field_list[9].int32_value = 0;
			next_time = 0;
			m_field_list[10].field_type = 108;
			m_field_list[10].field_type_name = "ProtoAreaRole";
			// Each element is returned through its own Dispose before the list is emptied; with 3
			// entries, three Dispose calls run and Count becomes 0.
			if(area_role != null && area_role.Count > 0)
			{
				for(int i=0; i<area_role.Count; ++i)
				{
					area_role[i].Dispose();
				}
				area_role.Clear();
			}
			// The first reset binds the message's own list to the slot; later resets find a list
			// already there and clear it instead of rebinding, and Serialize rebinds area_role
			// anyway.
			if(m_field_list[10].object_value == null)
			{
				m_field_list[10].object_value = area_role;
			}
			else
			{
				(m_field_list[10].object_value as IList).Clear();
			}
			m_field_list[11].field_type = 108;
			m_field_list[11].field_type_name = "ProtoAreaRecord";
			if(area_record != null && area_record.Count > 0)
			{
				for(int i=0; i<area_record.Count; ++i)
				{
					area_record[i].Dispose();
				}
				area_record.Clear();
			}
			if(m_field_list[11].object_value == null)
			{
				m_field_list[11].object_value = area_record;
			}
			else
			{
				(m_field_list[11].object_value as IList).Clear();
			}
			m_field_list[12].field_type = 1;
			m_field_list[12].int32_value = 0;
			have_reward = 0;
			m_field_list[13].field_type = 1;
			m_field_list[13].int32_value = 0;
			career = 0;
			m_field_list[14].field_type = 1;
			m_field_list[14].int32_value = 0;
			reward_id = 0;
			m_field_list[15].field_type = 1;
			m_field_list[15].int32_value = 0;
			next_reward_id = 0;
			m_field_list[16].field_type = 1;
			m_field_list[16].int32_value = 0;
			is_skip = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101001", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank;
			m_field_list[1].int32_value = force;
			m_field_list[2].int32_value = sex;
			m_field_list[3].int32_value = left_times;
			m_field_list[4].int32_value = buy_times;
			m_field_list[5].int32_value = left_cool_time;
			m_field_list[6].int32_value = is_over_limit;
			m_field_list[7].int32_value = anima;
			m_field_list[8].int32_value = money;
			m_field_list[9].int32_value = next_time;
			// The list objects themselves are bound, not copies, so the writer sees the entries as
			// they are at this call.
			m_field_list[10].object_value = area_role;
			m_field_list[11].object_value = area_record;
			m_field_list[12].int32_value = have_reward;
			m_field_list[13].int32_value = career;
			m_field_list[14].int32_value = reward_id;
			m_field_list[15].int32_value = next_reward_id;
			m_field_list[16].int32_value = is_skip;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList temp_list = null;
			field = m_field_list[0];
			rank = field.int32_value;
			field = m_field_list[1];
			force = field.int32_value;
			field = m_field_list[2];
			sex = field.int32_value;
			field = m_field_list[3];
			left_times = field.int32_value;
			field = m_field_list[4];
			buy_times = field.int32_value;
			field = m_field_list[5];
			left_cool_time = field.int32_value;
			field = m_field_list[6];
			is_over_limit = field.int32_value;
			field = m_field_list[7];
			anima = field.int32_value;
			field = m_field_list[8];
			money = field.int32_value;
			field = m_field_list[9];
			next_time = field.int32_value;
			field = m_field_list[10];
			// The reader's list is taken from the slot and the slot is emptied, so the next reset
			// binds area_role again rather than clearing this list.
			temp_list = field.object_value as IList;
			field.object_value = null;
			if(temp_list != null)
			{
				for(int i=0; i<temp_list.Count; ++i)
				{
					// Entries are moved into area_role, which reset left empty; an entry that is
					// not a ProtoAreaRole is added as null by the as cast.
					area_role.Add(temp_list[i] as ProtoAreaRole);
				}
				// Clearing the temporary list leaves area_role holding the entries and the
				// reader's list empty.
				temp_list.Clear();
			}
			field = m_field_list[11];
			temp_list = field.object_value as IList;
			field.object_value = null;
			if(temp_list != null)
			{
				for(int i=0; i<temp_list.Count; ++i)
				{
					area_record.Add(temp_list[i] as ProtoAreaRecord);
				}
				temp_list.Clear();
			}
			field = m_field_list[12];
			have_reward = field.int32_value;
			field = m_field_list[13];
			career = field.int32_value;
			field = m_field_list[14];
			reward_id = field.int32_value;
			field = m_field_list[15];
			next_reward_id = field.int32_value;
			field = m_field_list[16];
			is_skip = field.int32_value;
		}

	}
}
