/*
 * Carries 22 scalar values, league fields and leader fields, through ProtoField slots 0 to 21 that
 * the ProtoMessage base writes or reads. Each public field has one fixed slot index, used the same
 * way in reset, Serialize and Deserialize. The int64 values sit in slots 0, 4 and 19, the strings
 * in slots 1, 5 and 9, and every other slot is int32. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto50100606 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long league_index;
		
		public string league_name = "";
		
		public int league_count;
		
		public int league_rank;
		
		public long leader_id;
		
		public string leader_name = "";
		
		public int league_lvl;
		
		public int league_resource;
		
		public int total_resource;
		
		public string league_intro = "";
		
		public int league_pos;
		
		public int have_salary;
		
		public int leader_career;
		
		public int leader_sex;
		
		public int leader_weapons;
		
		public int leader_wings;
		
		public int fashion_id;
		
		public int fashion_color;
		
		public int max_role;
		
		public long league_force;
		
		public int use_times;
		
		public int battle_lvl;
		
		public Proto50100606()
		{
			// The count must be the highest slot index used plus one; here the slots run 0 to 21.
			base.m_field_size = 22u;
			base.init_fields();
			this.reset();
		}
		
		/// <summary>
		/// Sets each slot's type code and clears both the slot and its field, so a reused pooled
		/// instance starts from zeros and empty strings. Codes 2u, 7u and 1u go with int64_value,
		/// string_value and int32_value respectively.
		/// </summary>
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 2u;
			field.int64_value = 0L;
			this.league_index = 0L;
			field = base.m_field_list[1];
			field.field_type = 7u;
			field.string_value = "";
			this.league_name = "";
			field = base.m_field_list[2];
			field.field_type = 1u;
			field.int32_value = 0;
			this.league_count = 0;
			field = base.m_field_list[3];
			field.field_type = 1u;
			field.int32_value = 0;
			this.league_rank = 0;
			// Slot 4 (leader_id) is the second int64 slot, and slot 5 (leader_name) the second
			// string slot.
			field = base.m_field_list[4];
			field.field_type = 2u;
			field.int64_value = 0L;
			this.leader_id = 0L;
			field = base.m_field_list[5];
			field.field_type = 7u;
			field.string_value = "";
			this.leader_name = "";
			field = base.m_field_list[6];
			field.field_type = 1u;
			field.int32_value = 0;
			this.league_lvl = 0;
			field = base.m_field_list[7];
			field.field_type = 1u;
			field.int32_value = 0;
			this.league_resource = 0;
			field = base.m_field_list[8];
			field.field_type = 1u;
			field.int32_value = 0;
			this.total_resource = 0;
			// Slot 9 is the last string slot; slots 10 to 18 that follow are all int32.
			field = base.m_field_list[9];
			field.field_type = 7u;
			field.string_value = "";
			this.league_intro = "";
			field = base.m_field_list[10];
			field.field_type = 1u;
			field.int32_value = 0;
			this.league_pos = 0;
			field = base.m_field_list[11];
			field.field_type = 1u;
			field.int32_value = 0;
			this.have_salary = 0;
			field = base.m_field_list[12];
			field.field_type = 1u;
			field.int32_value = 0;
			this.leader_career = 0;
			field = base.m_field_list[13];
			field.field_type = 1u;
			field.int32_value = 0;
			this.leader_sex = 0;
			field = base.m_field_list[14];
			field.field_type = 1u;
			field.int32_value = 0;
			this.leader_weapons = 0;
			field = base.m_field_list[15];
			field.field_type = 1u;
			field.int32_value = 0;
			this.leader_wings = 0;
			field = base.m_field_list[16];
			field.field_type = 1u;
			field.int32_value = 0;
			this.fashion_id = 0;
			field = base.m_field_list[17];
			field.field_type = 1u;
			field.int32_value = 0;
			this.fashion_color = 0;
			field = base.m_field_list[18];
			field.field_type = 1u;
			field.int32_value = 0;
			this.max_role = 0;
			// Slot 19, league_force, is the only int64 after slot 4; slots 20 and 21 are int32
			// again.
			field = base.m_field_list[19];
			field.field_type = 2u;
			field.int64_value = 0L;
			this.league_force = 0L;
			field = base.m_field_list[20];
			field.field_type = 1u;
			field.int32_value = 0;
			this.use_times = 0;
			field = base.m_field_list[21];
			field.field_type = 1u;
			field.int32_value = 0;
			this.battle_lvl = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100606>("Proto50100606", this);
		}
		
		/// <summary>
		/// Each field must go into the value member that matches its slot's type code. Slot 19 is
		/// 2u, so league_force goes to int64_value, not int32_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int64_value = this.league_index;
			base.m_field_list[1].string_value = this.league_name;
			base.m_field_list[2].int32_value = this.league_count;
			base.m_field_list[3].int32_value = this.league_rank;
			base.m_field_list[4].int64_value = this.leader_id;
			base.m_field_list[5].string_value = this.leader_name;
			base.m_field_list[6].int32_value = this.league_lvl;
			base.m_field_list[7].int32_value = this.league_resource;
			base.m_field_list[8].int32_value = this.total_resource;
			base.m_field_list[9].string_value = this.league_intro;
			base.m_field_list[10].int32_value = this.league_pos;
			base.m_field_list[11].int32_value = this.have_salary;
			base.m_field_list[12].int32_value = this.leader_career;
			base.m_field_list[13].int32_value = this.leader_sex;
			base.m_field_list[14].int32_value = this.leader_weapons;
			base.m_field_list[15].int32_value = this.leader_wings;
			base.m_field_list[16].int32_value = this.fashion_id;
			base.m_field_list[17].int32_value = this.fashion_color;
			base.m_field_list[18].int32_value = this.max_role;
			base.m_field_list[19].int64_value = this.league_force;
			base.m_field_list[20].int32_value = this.use_times;
			base.m_field_list[21].int32_value = this.battle_lvl;
			// The base is called only after all 22 slots hold current values.
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first so any slot the stream leaves unset yields 0 or "" rather than
			// data from the previous message in this pooled instance.
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			// Slots are read back by the same indexes Serialize wrote. Changing an index in one
			// method but not the others moves a value into the wrong field; for example, swapping
			// 2 and 3 would exchange league_count and league_rank.
			field = base.m_field_list[0];
			this.league_index = field.int64_value;
			field = base.m_field_list[1];
			this.league_name = field.string_value;
			field = base.m_field_list[2];
			this.league_count = field.int32_value;
			field = base.m_field_list[3];
			this.league_rank = field.int32_value;
			field = base.m_field_list[4];
			this.leader_id = field.int64_value;
			field = base.m_field_list[5];
			this.leader_name = field.string_value;
			field = base.m_field_list[6];
			this.league_lvl = field.int32_value;
			field = base.m_field_list[7];
			this.league_resource = field.int32_value;
			field = base.m_field_list[8];
			this.total_resource = field.int32_value;
			field = base.m_field_list[9];
			this.league_intro = field.string_value;
			field = base.m_field_list[10];
			this.league_pos = field.int32_value;
			field = base.m_field_list[11];
			this.have_salary = field.int32_value;
			field = base.m_field_list[12];
			this.leader_career = field.int32_value;
			field = base.m_field_list[13];
			this.leader_sex = field.int32_value;
			field = base.m_field_list[14];
			this.leader_weapons = field.int32_value;
			field = base.m_field_list[15];
			this.leader_wings = field.int32_value;
			field = base.m_field_list[16];
			this.fashion_id = field.int32_value;
			field = base.m_field_list[17];
			this.fashion_color = field.int32_value;
			field = base.m_field_list[18];
			this.max_role = field.int32_value;
			field = base.m_field_list[19];
			// league_force reads int64_value to match slot 19's 2u type, so values above
			// int.MaxValue come through intact.
			this.league_force = field.int64_value;
			field = base.m_field_list[20];
			this.use_times = field.int32_value;
			field = base.m_field_list[21];
			this.battle_lvl = field.int32_value;
		}
	}
}
