/*
 * Defines pooled network message classes that keep each public member mirrored in a numbered slot
 * of m_field_list, and all of them follow the same cycle. The constructor sets the slot count,
 * builds the slots and calls reset. Serialize copies members into their slots, then calls
 * serialize_stream. Deserialize calls reset, fills the slots with unserialize_stream, then copies
 * the slots back into the members. Dispose hands the instance back to ProtoFactory. Nested and
 * repeated message fields put object references in their slots, and Deserialize takes those
 * objects over.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Message with 22 slots whose indices follow the field_N region numbers. Slots 0, 2, 5 and 17
	/// are INT64, slots 1, 3, 6 and 18 are STRING, and every other slot is INT32. A slot index must
	/// pair with the same member in reset, Serialize and Deserialize, so adding or moving a field
	/// means editing all three.
	/// </summary>
	public class SiegeWarfareEnrollInfo : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public long role_id ;
		#endregion
		
		#region field_1
		public string role_name = "";
		#endregion
		
		#region field_2
		public long league_id ;
		#endregion
		
		#region field_3
		public string league_name = "";
		#endregion
		
		#region field_4
		public int league_force ;
		#endregion
		
		#region field_5
		public long leader_id ;
		#endregion
		
		#region field_6
		public string leader_name = "";
		#endregion
		
		#region field_7
		public int role_sex ;
		#endregion
		
		#region field_8
		public int fashion_id ;
		#endregion
		
		#region field_9
		public int fashion_color ;
		#endregion
		
		#region field_10
		public int fashion_weapon_id ;
		#endregion
		
		#region field_11
		public int fashion_clothes_id ;
		#endregion
		
		#region field_12
		public int fashion_headgear_id ;
		#endregion
		
		#region field_13
		public int role_lvl ;
		#endregion
		
		#region field_14
		public int league_rank ;
		#endregion
		
		#region field_15
		public int flag_lvl ;
		#endregion
		
		#region field_16
		public int role_force ;
		#endregion
		
		#region field_17
		public long wife_role_id ;
		#endregion
		
		#region field_18
		public string wife_name = "";
		#endregion
		
		#region field_19
		public int wife_sex ;
		#endregion
		
		#region field_20
		public int wife_fashion_id ;
		#endregion
		
		#region field_21
		public int wife_fashion_color ;
		#endregion
		#endregion
		
		public SiegeWarfareEnrollInfo() {
			// The count has to be set before init_fields and reset run. reset indexes every slot
			// from 0 through 21, so the slot list must cover at least this many entries.
			m_field_size = 22;
			init_fields();
			// reset is the only place that stamps each slot's field_type. Serialize and
			// Deserialize only move values, so a slot's tag always comes from here.
			reset();
		}
		
		/// <summary>
		/// Zeroes every slot and its mirrored member and re-stamps the slot's type tag. Deserialize
		/// calls it first, so a pooled instance that is reused cannot carry values over from an
		/// earlier message.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			// The enum value is cast to ulong to match how field_type stores the tag. An INT64
			// slot keeps its value in int64_value, so role_id must be read and written through
			// that member, never through int32_value.
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			role_id = 0;
			
			field = m_field_list[1];
			// String slots and string members are reset to "" rather than null, the same value the
			// field initializers use.
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			role_name = "";
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			league_id = 0;
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			league_name = "";
			
			field = m_field_list[4];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			league_force = 0;
			
			field = m_field_list[5];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			leader_id = 0;
			
			field = m_field_list[6];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			leader_name = "";
			
			field = m_field_list[7];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			role_sex = 0;
			
			field = m_field_list[8];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_id = 0;
			
			field = m_field_list[9];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_color = 0;
			
			field = m_field_list[10];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_weapon_id = 0;
			
			field = m_field_list[11];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_clothes_id = 0;
			
			field = m_field_list[12];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_headgear_id = 0;
			
			field = m_field_list[13];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			role_lvl = 0;
			
			field = m_field_list[14];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			league_rank = 0;
			
			field = m_field_list[15];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			flag_lvl = 0;
			
			field = m_field_list[16];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			role_force = 0;
			
			field = m_field_list[17];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			wife_role_id = 0;
			
			field = m_field_list[18];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			wife_name = "";
			
			field = m_field_list[19];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			wife_sex = 0;
			
			field = m_field_list[20];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			wife_fashion_id = 0;
			
			field = m_field_list[21];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			wife_fashion_color = 0;
		}

		/// <summary>
		/// Nothing is released here. The instance and its class name go to ProtoFactory's
		/// recycle_instance, so a using block or an explicit Dispose returns the object to the
		/// factory rather than ending its life.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SiegeWarfareEnrollInfo>("SiegeWarfareEnrollInfo", this);
		}

		/// <summary>
		/// Copies members into slots in index order, for example role_id 1001 into slot 0's
		/// int64_value and role_name into slot 1's string_value. The copy must finish before
		/// serialize_stream runs, because that call reads only the slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].string_value = this.role_name;
			m_field_list[2].int64_value = this.league_id;
			m_field_list[3].string_value = this.league_name;
			m_field_list[4].int32_value = this.league_force;
			m_field_list[5].int64_value = this.leader_id;
			m_field_list[6].string_value = this.leader_name;
			m_field_list[7].int32_value = this.role_sex;
			m_field_list[8].int32_value = this.fashion_id;
			m_field_list[9].int32_value = this.fashion_color;
			m_field_list[10].int32_value = this.fashion_weapon_id;
			m_field_list[11].int32_value = this.fashion_clothes_id;
			m_field_list[12].int32_value = this.fashion_headgear_id;
			m_field_list[13].int32_value = this.role_lvl;
			m_field_list[14].int32_value = this.league_rank;
			m_field_list[15].int32_value = this.flag_lvl;
			m_field_list[16].int32_value = this.role_force;
			m_field_list[17].int64_value = this.wife_role_id;
			m_field_list[18].string_value = this.wife_name;
			m_field_list[19].int32_value = this.wife_sex;
			m_field_list[20].int32_value = this.wife_fashion_id;
			m_field_list[21].int32_value = this.wife_fashion_color;

			// Runs last so that it sees all 22 values copied above. A member changed after this
			// call is not part of the written data.
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Calls reset before reading. If unserialize_stream leaves a slot untouched, the matching
		/// member gets the 0 or "" that reset put there rather than a stale value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			// One local is reused for each slot in turn. Each member reads the value property that
			// matches the type reset stamped on that slot.
			ProtoField field = null;
			field = m_field_list[0];
            this.role_id = field.int64_value;
			field = m_field_list[1];
            this.role_name = field.string_value;
			field = m_field_list[2];
            this.league_id = field.int64_value;
			field = m_field_list[3];
            this.league_name = field.string_value;
			field = m_field_list[4];
            this.league_force = field.int32_value;
			field = m_field_list[5];
            this.leader_id = field.int64_value;
			field = m_field_list[6];
            this.leader_name = field.string_value;
			field = m_field_list[7];
            this.role_sex = field.int32_value;
			field = m_field_list[8];
            this.fashion_id = field.int32_value;
			field = m_field_list[9];
            this.fashion_color = field.int32_value;
			field = m_field_list[10];
            this.fashion_weapon_id = field.int32_value;
			field = m_field_list[11];
            this.fashion_clothes_id = field.int32_value;
			field = m_field_list[12];
            this.fashion_headgear_id = field.int32_value;
			field = m_field_list[13];
            this.role_lvl = field.int32_value;
			field = m_field_list[14];
            this.league_rank = field.int32_value;
			field = m_field_list[15];
            this.flag_lvl = field.int32_value;
			field = m_field_list[16];
            this.role_force = field.int32_value;
			field = m_field_list[17];
            this.wife_role_id = field.int64_value;
			field = m_field_list[18];
            this.wife_name = field.string_value;
			field = m_field_list[19];
            this.wife_sex = field.int32_value;
			field = m_field_list[20];
            this.wife_fashion_id = field.int32_value;
			field = m_field_list[21];
            this.wife_fashion_color = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Three-slot message: slot 0 is a STRING (name), and slots 1 and 2 are INT32 (state and
	/// reward_state).
	/// </summary>
	public class OccupyInfo : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public string name = "";
		#endregion
		
		#region field_1
		public int state ;
		#endregion
		
		#region field_2
		public int reward_state ;
		#endregion
		#endregion
		
		public OccupyInfo() {
			// Must equal the highest slot index used below plus one, here 2 + 1 = 3.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Restores all three slots and members to their empty values and re-stamps the slot types.
		/// The constructor and Deserialize both call it.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			name = "";
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			state = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			reward_state = 0;
		}

		/// <summary>
		/// Passes this instance to ProtoFactory's recycle_instance under its own class name rather
		/// than releasing anything.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<OccupyInfo>("OccupyInfo", this);
		}

		/// <summary>
		/// Copies the three members into their slots, then lets serialize_stream write from the
		/// slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].string_value = this.name;
			m_field_list[1].int32_value = this.state;
			m_field_list[2].int32_value = this.reward_state;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, then unserialize_stream, then copy back. This order means a slot the stream does
		/// not fill yields "" or 0, not an earlier value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.name = field.string_value;
			field = m_field_list[1];
            this.state = field.int32_value;
			field = m_field_list[2];
            this.reward_state = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Message with 20 slots. Slots 0 (role_id) and 9 (time) are INT64, slots 3, 4 and 5
	/// (server_flag, role_name, role_sign) are STRING, and all the rest are INT32.
	/// </summary>
	public class ProtoFlowerRank : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public long role_id ;
		#endregion
		
		#region field_1
		public int role_level ;
		#endregion
		
		#region field_2
		public int server_id ;
		#endregion
		
		#region field_3
		public string server_flag = "";
		#endregion
		
		#region field_4
		public string role_name = "";
		#endregion
		
		#region field_5
		public string role_sign = "";
		#endregion
		
		#region field_6
		public int rank_id ;
		#endregion
		
		#region field_7
		public int flower_num ;
		#endregion
		
		#region field_8
		public int charm_value ;
		#endregion
		
		#region field_9
		public long time ;
		#endregion
		
		#region field_10
		public int wing ;
		#endregion
		
		#region field_11
		public int fashion_weapon_id ;
		#endregion
		
		#region field_12
		public int fashion_clothes_id ;
		#endregion
		
		#region field_13
		public int fashion_headgear_id ;
		#endregion
		
		#region field_14
		public int fashion ;
		#endregion
		
		#region field_15
		public int fashion_color ;
		#endregion
		
		#region field_16
		public int solider ;
		#endregion
		
		#region field_17
		public int career ;
		#endregion
		
		#region field_18
		public int sex ;
		#endregion
		
		#region field_19
		public int intimacy ;
		#endregion
		#endregion
		
		public ProtoFlowerRank() {
			// Covers indices 0 through 19, the range that reset, Serialize and Deserialize each
			// walk.
			m_field_size = 20;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Re-stamps all 20 slot types and clears both slots and members. The two INT64 slots are
		/// zeroed through int64_value, the strings through string_value, and the rest through
		/// int32_value.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			role_id = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			role_level = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			server_id = 0;
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			server_flag = "";
			
			field = m_field_list[4];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			role_name = "";
			
			field = m_field_list[5];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			role_sign = "";
			
			field = m_field_list[6];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			rank_id = 0;
			
			field = m_field_list[7];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			flower_num = 0;
			
			field = m_field_list[8];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			charm_value = 0;
			
			field = m_field_list[9];
			// time is carried in a 64-bit slot, unlike the neighbouring int fields.
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			time = 0;
			
			field = m_field_list[10];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			wing = 0;
			
			field = m_field_list[11];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_weapon_id = 0;
			
			field = m_field_list[12];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_clothes_id = 0;
			
			field = m_field_list[13];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_headgear_id = 0;
			
			field = m_field_list[14];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion = 0;
			
			field = m_field_list[15];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			fashion_color = 0;
			
			field = m_field_list[16];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			solider = 0;
			
			field = m_field_list[17];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			career = 0;
			
			field = m_field_list[18];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			sex = 0;
			
			field = m_field_list[19];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			intimacy = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoFlowerRank>("ProtoFlowerRank", this);
		}

		/// <summary>
		/// Fills the slots from the members in index order, then serialize_stream writes from the
		/// slots. time goes into int64_value because slot 9 was stamped INT64.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].int32_value = this.role_level;
			m_field_list[2].int32_value = this.server_id;
			m_field_list[3].string_value = this.server_flag;
			m_field_list[4].string_value = this.role_name;
			m_field_list[5].string_value = this.role_sign;
			m_field_list[6].int32_value = this.rank_id;
			m_field_list[7].int32_value = this.flower_num;
			m_field_list[8].int32_value = this.charm_value;
			m_field_list[9].int64_value = this.time;
			m_field_list[10].int32_value = this.wing;
			m_field_list[11].int32_value = this.fashion_weapon_id;
			m_field_list[12].int32_value = this.fashion_clothes_id;
			m_field_list[13].int32_value = this.fashion_headgear_id;
			m_field_list[14].int32_value = this.fashion;
			m_field_list[15].int32_value = this.fashion_color;
			m_field_list[16].int32_value = this.solider;
			m_field_list[17].int32_value = this.career;
			m_field_list[18].int32_value = this.sex;
			m_field_list[19].int32_value = this.intimacy;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset first, so a slot unserialize_stream does not fill comes back as 0 or "". Then each
		/// member takes the value property matching its slot's type.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.role_id = field.int64_value;
			field = m_field_list[1];
            this.role_level = field.int32_value;
			field = m_field_list[2];
            this.server_id = field.int32_value;
			field = m_field_list[3];
            this.server_flag = field.string_value;
			field = m_field_list[4];
            this.role_name = field.string_value;
			field = m_field_list[5];
            this.role_sign = field.string_value;
			field = m_field_list[6];
            this.rank_id = field.int32_value;
			field = m_field_list[7];
            this.flower_num = field.int32_value;
			field = m_field_list[8];
            this.charm_value = field.int32_value;
			field = m_field_list[9];
            this.time = field.int64_value;
			field = m_field_list[10];
            this.wing = field.int32_value;
			field = m_field_list[11];
            this.fashion_weapon_id = field.int32_value;
			field = m_field_list[12];
            this.fashion_clothes_id = field.int32_value;
			field = m_field_list[13];
            this.fashion_headgear_id = field.int32_value;
			field = m_field_list[14];
            this.fashion = field.int32_value;
			field = m_field_list[15];
            this.fashion_color = field.int32_value;
			field = m_field_list[16];
            this.solider = field.int32_value;
			field = m_field_list[17];
            this.career = field.int32_value;
			field = m_field_list[18];
            this.sex = field.int32_value;
			field = m_field_list[19];
            this.intimacy = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Three-slot message whose slots are all INT32: side, item_id and level.
	/// </summary>
	public class ProtoRuneInfo : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public int side ;
		#endregion
		
		#region field_1
		public int item_id ;
		#endregion
		
		#region field_2
		public int level ;
		#endregion
		#endregion
		
		public ProtoRuneInfo() {
			// Slot count for indices 0 through 2. reset touches each of them.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Zeroes the three INT32 slots and their members and stamps each slot's type tag.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			side = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			item_id = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			level = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoRuneInfo>("ProtoRuneInfo", this);
		}

		/// <summary>
		/// Copies side, item_id and level into slots 0 to 2, then writes from the slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.side;
			m_field_list[1].int32_value = this.item_id;
			m_field_list[2].int32_value = this.level;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, then unserialize_stream, then copy each slot's int32_value back to its member.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.side = field.int32_value;
			field = m_field_list[1];
            this.item_id = field.int32_value;
			field = m_field_list[2];
            this.level = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
    /// <summary>
    /// Message whose only slot is a REPEATED_MESSAGE holding ProtoLScoreInfo elements. The slot
    /// shares the member list rather than a copy of it.
    /// </summary>
    public class ProtoLeagueHurtRank : ProtoMessage, IDisposable, IObjectInPool {
        #region normal_field
                
        #region field_0
        /// <summary>
        /// The list is created once per instance. reset and Deserialize empty or refill it but
        /// never replace it, so a reference taken to it stays valid across pooling.
        /// </summary>
        public List<ProtoLScoreInfo> league_hurt_info = new List<ProtoLScoreInfo>();
        #endregion
        #endregion
        
        public ProtoLeagueHurtRank() {
            // One slot, index 0, carrying the repeated field.
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Besides stamping the type, reset also disposes every element of league_hurt_info and
        /// empties it. It then binds the slot to that list, or clears whatever list the slot
        /// already holds.
        /// </summary>
        public void reset() {
            var field = m_field_list[0];
            field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_REPEATED_MESSAGE;
            // The element class name is recorded next to the REPEATED_MESSAGE tag for the slot.
            field.field_type_name = "ProtoLScoreInfo";
            // Each element gets its own Dispose before the list is cleared. With three entries,
            // for example, there are three Dispose calls and Count ends at 0. An empty or null
            // list skips the loop.
            if(null != league_hurt_info && league_hurt_info.Count > 0) {
                for(int i = 0; i < league_hurt_info.Count; i++) {
                    league_hurt_info[i].Dispose();
                }
                league_hurt_info.Clear();
            }
            // On the first reset the slot holds no object, so it is pointed at league_hurt_info.
            // After a Deserialize has set the slot to null, this branch binds it to the member
            // list again. Otherwise the existing list in the slot is cleared.
            if(null == field.object_value) {
                field.object_value = league_hurt_info;
            } else {
                (field.object_value as IList).Clear();
            }
        }

        /// <summary>
        /// Hands this instance back to ProtoFactory's recycle_instance under its class name. The
        /// elements are disposed only by reset.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<ProtoLeagueHurtRank>("ProtoLeagueHurtRank", this);
        }

        /// <summary>
        /// Passes the member list itself, not a copy, so serialize_stream writes whatever
        /// league_hurt_info holds at this moment.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.league_hurt_info;

            serialize_stream(stream);
        }
        
        /// <summary>
        /// After reset and unserialize_stream, moves the elements found in the slot's list into
        /// league_hurt_info.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);

            ProtoField field = null;
            IList list_field = null;
            field = m_field_list[0];
            // The as cast gives null when the slot holds no list. In that case the copy is skipped
            // and league_hurt_info stays empty after reset.
            list_field = field.object_value as IList;
            // Clearing the slot makes the next reset take its null branch and bind the slot to
            // league_hurt_info again.
            field.object_value = null;
            if(null != list_field) {
                for(int i = 0; i < list_field.Count; i++) {
                    // Elements keep their order: a source of [a, b] gives league_hurt_info [a, b].
                    // An element that is not a ProtoLScoreInfo is added as null because of the as
                    // cast.
                    this.league_hurt_info.Add(list_field[i] as ProtoLScoreInfo);
                }
                // The source list is emptied after the copy. The elements are now held through
                // league_hurt_info, whose entries reset disposes later.
                list_field.Clear();
            }
        }
    }
    #endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Four-slot message with all slots INT32: ill_id, ill_level, schedule and ill_class_id.
	/// </summary>
	public class ProtoIllustrateInfo : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public int ill_id ;
		#endregion
		
		#region field_1
		public int ill_level ;
		#endregion
		
		#region field_2
		public int schedule ;
		#endregion
		
		#region field_3
		public int ill_class_id ;
		#endregion
		#endregion
		
		public ProtoIllustrateInfo() {
			// Slot count for indices 0 through 3.
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Zeroes all four INT32 slots and members and stamps each slot's type.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			ill_id = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			ill_level = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			schedule = 0;
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			ill_class_id = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoIllustrateInfo>("ProtoIllustrateInfo", this);
		}

		/// <summary>
		/// Copies the four members into slots 0 to 3, then writes from the slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.ill_id;
			m_field_list[1].int32_value = this.ill_level;
			m_field_list[2].int32_value = this.schedule;
			m_field_list[3].int32_value = this.ill_class_id;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, unserialize_stream, then copy each slot's int32_value back, so unfilled slots
		/// yield 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.ill_id = field.int32_value;
			field = m_field_list[1];
            this.ill_level = field.int32_value;
			field = m_field_list[2];
            this.schedule = field.int32_value;
			field = m_field_list[3];
            this.ill_class_id = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Message whose slot 0 holds a nested ProtoRoleInfo object and whose slot 1 is an INT32 flag.
	/// The nested object is owned by apply_info and is swapped out on each Deserialize.
	/// </summary>
	public class ProtoAuditState : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		/// <summary>
		/// The field initializer runs before the constructor body, so the reset call in the
		/// constructor normally finds apply_info already set and only resets it. The as cast leaves
		/// apply_info null if create_instance returns some other type.
		/// </summary>
		public ProtoRoleInfo apply_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		#endregion
		
		#region field_1
		public int flag ;
		#endregion
		#endregion
		
		public ProtoAuditState() {
			// Two slots: 0 for the nested message and 1 for flag.
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Stamps slot 0 as a MESSAGE of type ProtoRoleInfo and makes sure apply_info exists and is
		/// empty. It then points the slot at it and zeroes flag.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_MESSAGE;
			field.field_type_name = "ProtoRoleInfo";
			// An existing nested object is reused by resetting it in place. A new one is fetched
			// from the factory only when apply_info is null, which can happen after Deserialize
			// takes a null or non-ProtoRoleInfo object from the slot.
			if(null != apply_info) {
				apply_info.reset();
			} else {
				apply_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			// After reset the slot always refers to the current apply_info, whether it was reused
			// or newly created.
			field.object_value = apply_info;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			flag = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// apply_info itself is not disposed here.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoAuditState>("ProtoAuditState", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// Passes the nested object by reference, so serialize_stream writes the current state
			// of apply_info.
			m_field_list[0].object_value = this.apply_info;
			m_field_list[1].int32_value = this.flag;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// After reset and unserialize_stream, replaces apply_info with the object now in slot 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			// The current apply_info is disposed before being replaced, so the instance the reset
			// above prepared goes back to its pool rather than being dropped.
			if(null != apply_info) {
				apply_info.Dispose();
			}
			// Whatever slot 0 holds becomes the new apply_info. A null or a non-ProtoRoleInfo
			// object leaves apply_info null until the next reset fetches a fresh one.
			apply_info = field.object_value as ProtoRoleInfo;
            // Clearing the slot leaves apply_info as the only reference kept here. The next reset
            // points the slot at it again.
            field.object_value = null;
			field = m_field_list[1];
            this.flag = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
    /// <summary>
    /// Three-slot message: slot 0 is a REPEATED_MESSAGE of ProtoEquipPolishAttrInfo, and slots 1
    /// and 2 are INT32 (times and save).
    /// </summary>
    public class ProtoRedRefine : ProtoMessage, IDisposable, IObjectInPool {
        #region normal_field
                
        #region field_0
        /// <summary>
        /// Created once per instance and only ever emptied or refilled afterwards, never replaced.
        /// </summary>
        public List<ProtoEquipPolishAttrInfo> refine_info = new List<ProtoEquipPolishAttrInfo>();
        #endregion
        
        #region field_1
        public int times ;
        #endregion
        
        #region field_2
        public int save ;
        #endregion
        #endregion
        
        public ProtoRedRefine() {
            // Slot count for the list at index 0 and the two counters at 1 and 2.
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Disposes and clears refine_info, binds slot 0 to it or clears the list already there,
        /// then zeroes times and save.
        /// </summary>
        public void reset() {
            var field = m_field_list[0];
            field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_REPEATED_MESSAGE;
            field.field_type_name = "ProtoEquipPolishAttrInfo";
            // Each element gets Dispose before Clear, so elements from earlier use are returned
            // one by one. An empty list skips the loop.
            if(null != refine_info && refine_info.Count > 0) {
                for(int i = 0; i < refine_info.Count; i++) {
                    refine_info[i].Dispose();
                }
                refine_info.Clear();
            }
            // A slot left null by the previous Deserialize is re-bound to refine_info here.
            // Otherwise the slot's current list is emptied.
            if(null == field.object_value) {
                field.object_value = refine_info;
            } else {
                (field.object_value as IList).Clear();
            }
            
            field = m_field_list[1];
            field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
            field.int32_value = 0;
            times = 0;
            
            field = m_field_list[2];
            field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
            field.int32_value = 0;
            save = 0;
        }

        /// <summary>
        /// Hands this instance back to ProtoFactory's recycle_instance under its class name.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<ProtoRedRefine>("ProtoRedRefine", this);
        }

        /// <summary>
        /// The list goes into slot 0 by reference and the counters go in by value before
        /// serialize_stream writes them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = this.refine_info;
            m_field_list[1].int32_value = this.times;
            m_field_list[2].int32_value = this.save;

            serialize_stream(stream);
        }
        
        /// <summary>
        /// After reset and unserialize_stream, moves the slot 0 elements into refine_info in order,
        /// then reads times and save.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            unserialize_stream(stream);

            ProtoField field = null;
            IList list_field = null;
            field = m_field_list[0];
            // With no list in the slot, the as cast gives null, nothing is copied, and refine_info
            // stays empty.
            list_field = field.object_value as IList;
            // Nulling the slot makes the next reset bind it back to refine_info.
            field.object_value = null;
            if(null != list_field) {
                for(int i = 0; i < list_field.Count; i++) {
                    // An element that is not a ProtoEquipPolishAttrInfo is added as null because
                    // of the as cast.
                    this.refine_info.Add(list_field[i] as ProtoEquipPolishAttrInfo);
                }
                // The source list is cleared after the copy, so its elements remain held only
                // through refine_info here.
                list_field.Clear();
            }
            field = m_field_list[1];
            this.times = field.int32_value;
            field = m_field_list[2];
            this.save = field.int32_value;
        }
    }
    #endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Eight-slot message: slot 0 (rank) is INT32, slots 1 and 2 (name and league_name) are STRING,
	/// and slots 3 to 7 are INT32 counters.
	/// </summary>
	public class ProtoSiegeWarfareLog : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public int rank ;
		#endregion
		
		#region field_1
		public string name = "";
		#endregion
		
		#region field_2
		public string league_name = "";
		#endregion
		
		#region field_3
		public int score ;
		#endregion
		
		#region field_4
		public int kill_tem_count ;
		#endregion
		
		#region field_5
		public int kill_player_count ;
		#endregion
		
		#region field_6
		public int max_cont_kill ;
		#endregion
		
		#region field_7
		public int kill_bartizan_count ;
		#endregion
		#endregion
		
		public ProtoSiegeWarfareLog() {
			// Slot count for indices 0 through 7.
			m_field_size = 8;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Re-stamps all eight slot types and resets the strings to "" and the counters to 0.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			rank = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			name = "";
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			league_name = "";
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			score = 0;
			
			field = m_field_list[4];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			kill_tem_count = 0;
			
			field = m_field_list[5];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			kill_player_count = 0;
			
			field = m_field_list[6];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			max_cont_kill = 0;
			
			field = m_field_list[7];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			kill_bartizan_count = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoSiegeWarfareLog>("ProtoSiegeWarfareLog", this);
		}

		/// <summary>
		/// Copies the members into slots in index order, then serialize_stream writes from the
		/// slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.rank;
			m_field_list[1].string_value = this.name;
			m_field_list[2].string_value = this.league_name;
			m_field_list[3].int32_value = this.score;
			m_field_list[4].int32_value = this.kill_tem_count;
			m_field_list[5].int32_value = this.kill_player_count;
			m_field_list[6].int32_value = this.max_cont_kill;
			m_field_list[7].int32_value = this.kill_bartizan_count;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset first, so a slot the stream leaves untouched gives 0 or "". Then each member takes
		/// its slot value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.rank = field.int32_value;
			field = m_field_list[1];
            this.name = field.string_value;
			field = m_field_list[2];
            this.league_name = field.string_value;
			field = m_field_list[3];
            this.score = field.int32_value;
			field = m_field_list[4];
            this.kill_tem_count = field.int32_value;
			field = m_field_list[5];
            this.kill_player_count = field.int32_value;
			field = m_field_list[6];
            this.max_cont_kill = field.int32_value;
			field = m_field_list[7];
            this.kill_bartizan_count = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Eight-slot message. Slots 0, 2 and 6 (id, amount and send_tick) are INT64, slots 3 and 4
	/// (name and msg) are STRING, and slots 1, 5 and 7 are INT32.
	/// </summary>
	public class ProtoRedPacket : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public long id ;
		#endregion
		
		#region field_1
		public int flag ;
		#endregion
		
		#region field_2
		/// <summary>
		/// amount is 64-bit here, unlike the int amount fields of the red packet record and detail
		/// messages below.
		/// </summary>
		public long amount ;
		#endregion
		
		#region field_3
		public string name = "";
		#endregion
		
		#region field_4
		public string msg = "";
		#endregion
		
		#region field_5
		public int career ;
		#endregion
		
		#region field_6
		public long send_tick ;
		#endregion
		
		#region field_7
		public int money_item_id ;
		#endregion
		#endregion
		
		public ProtoRedPacket() {
			// Slot count for indices 0 through 7.
			m_field_size = 8;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Re-stamps each slot type and clears the value. The three INT64 slots are cleared through
		/// int64_value.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			id = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			flag = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			amount = 0;
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			name = "";
			
			field = m_field_list[4];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			msg = "";
			
			field = m_field_list[5];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			career = 0;
			
			field = m_field_list[6];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT64;
			field.int64_value = 0;
			send_tick = 0;
			
			field = m_field_list[7];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			money_item_id = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoRedPacket>("ProtoRedPacket", this);
		}

		/// <summary>
		/// Fills the slots from the members. id, amount and send_tick go through int64_value to
		/// match their INT64 tags.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value = this.id;
			m_field_list[1].int32_value = this.flag;
			m_field_list[2].int64_value = this.amount;
			m_field_list[3].string_value = this.name;
			m_field_list[4].string_value = this.msg;
			m_field_list[5].int32_value = this.career;
			m_field_list[6].int64_value = this.send_tick;
			m_field_list[7].int32_value = this.money_item_id;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, unserialize_stream, then copy back with the value property matching each slot's
		/// type.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.id = field.int64_value;
			field = m_field_list[1];
            this.flag = field.int32_value;
			field = m_field_list[2];
            this.amount = field.int64_value;
			field = m_field_list[3];
            this.name = field.string_value;
			field = m_field_list[4];
            this.msg = field.string_value;
			field = m_field_list[5];
            this.career = field.int32_value;
			field = m_field_list[6];
            this.send_tick = field.int64_value;
			field = m_field_list[7];
            this.money_item_id = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Three-slot message: slot 0 (amount) and slot 2 (career) are INT32, and slot 1 (name) is
	/// STRING. It is the element type of ProtoRedPacketDetail.receive_record.
	/// </summary>
	public class ProtoRedPacketRecord : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public int amount ;
		#endregion
		
		#region field_1
		public string name = "";
		#endregion
		
		#region field_2
		public int career ;
		#endregion
		#endregion
		
		public ProtoRedPacketRecord() {
			// Slot count for indices 0 through 2.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Zeroes amount and career, resets name to "", and stamps each slot's type.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			amount = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			name = "";
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			career = 0;
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name.
		/// ProtoRedPacketDetail.reset calls this for each element it holds.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoRedPacketRecord>("ProtoRedPacketRecord", this);
		}

		/// <summary>
		/// Copies the three members into their slots, then writes from the slots.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.amount;
			m_field_list[1].string_value = this.name;
			m_field_list[2].int32_value = this.career;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, unserialize_stream, then copy back, so an unfilled slot gives 0 or "".
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            this.amount = field.int32_value;
			field = m_field_list[1];
            this.name = field.string_value;
			field = m_field_list[2];
            this.career = field.int32_value;
		}
	}
	#endregion
}

namespace Proto {
	#region ProtoMessage
	/// <summary>
	/// Nine-slot message. Slots 0 to 7 are scalars: STRING at 3 and 5, INT32 elsewhere. Slot 8 is a
	/// REPEATED_MESSAGE of ProtoRedPacketRecord shared with receive_record.
	/// </summary>
	public class ProtoRedPacketDetail : ProtoMessage, IDisposable, IObjectInPool {
		#region normal_field
				
		#region field_0
		public int number ;
		#endregion
		
		#region field_1
		public int amount ;
		#endregion
		
		#region field_2
		public int left_amount ;
		#endregion
		
		#region field_3
		public string msg = "";
		#endregion
		
		#region field_4
		public int self_amount ;
		#endregion
		
		#region field_5
		public string sender_name = "";
		#endregion
		
		#region field_6
		public int receive_number ;
		#endregion
		
		#region field_7
		public int self_career ;
		#endregion
		
		#region field_8
		/// <summary>
		/// The list is created once per instance. reset disposes and clears its elements, and
		/// Deserialize refills it, but it is never replaced.
		/// </summary>
		public List<ProtoRedPacketRecord> receive_record = new List<ProtoRedPacketRecord>();
		#endregion
		#endregion
		
		public ProtoRedPacketDetail() {
			// Slot count for indices 0 through 8, with the list in the last slot.
			m_field_size = 9;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Zeroes the eight scalar slots and members, then disposes and clears receive_record.
		/// Finally it binds slot 8 to that list or clears the list slot 8 already holds.
		/// </summary>
		public void reset() {
			var field = m_field_list[0];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			number = 0;
			
			field = m_field_list[1];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			amount = 0;
			
			field = m_field_list[2];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			left_amount = 0;
			
			field = m_field_list[3];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			msg = "";
			
			field = m_field_list[4];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			self_amount = 0;
			
			field = m_field_list[5];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_STRING;
			field.string_value = "";
			sender_name = "";
			
			field = m_field_list[6];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			receive_number = 0;
			
			field = m_field_list[7];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_INT32;
			field.int32_value = 0;
			self_career = 0;
			
			field = m_field_list[8];
			field.field_type = (ulong)EProtoFieldType.PROTO_TYPE_REPEATED_MESSAGE;
			field.field_type_name = "ProtoRedPacketRecord";
			// Each record gets Dispose before Clear. With two records, for example, there are two
			// Dispose calls and Count ends at 0.
			if(null != receive_record && receive_record.Count > 0) {
				for(int i = 0; i < receive_record.Count; i++) {
					receive_record[i].Dispose();
				}
				receive_record.Clear();
			}
			// A null slot, as left by the previous Deserialize, is bound to receive_record.
			// Otherwise the slot's existing list is emptied.
			if(null == field.object_value) {
				field.object_value = receive_record;
			} else {
				(field.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// Hands this instance back to ProtoFactory's recycle_instance under its class name. The
		/// records are disposed only by reset.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoRedPacketDetail>("ProtoRedPacketDetail", this);
		}

		/// <summary>
		/// Scalars are copied by value. receive_record goes into slot 8 by reference, so
		/// serialize_stream writes its current contents.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.number;
			m_field_list[1].int32_value = this.amount;
			m_field_list[2].int32_value = this.left_amount;
			m_field_list[3].string_value = this.msg;
			m_field_list[4].int32_value = this.self_amount;
			m_field_list[5].string_value = this.sender_name;
			m_field_list[6].int32_value = this.receive_number;
			m_field_list[7].int32_value = this.self_career;
			m_field_list[8].object_value = this.receive_record;

			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset, then unserialize_stream, then copy the eight scalars, then move the records from
		/// slot 8 into receive_record.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			this.reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list_field = null;
			field = m_field_list[0];
            this.number = field.int32_value;
			field = m_field_list[1];
            this.amount = field.int32_value;
			field = m_field_list[2];
            this.left_amount = field.int32_value;
			field = m_field_list[3];
            this.msg = field.string_value;
			field = m_field_list[4];
            this.self_amount = field.int32_value;
			field = m_field_list[5];
            this.sender_name = field.string_value;
			field = m_field_list[6];
            this.receive_number = field.int32_value;
			field = m_field_list[7];
            this.self_career = field.int32_value;
			field = m_field_list[8];
            // With no list in slot 8, the as cast gives null and receive_record stays empty after
            // reset.
            list_field = field.object_value as IList;
            // Nulling the slot makes the next reset bind it back to receive_record.
            field.object_value = null;
			if(null != list_field) {
				for(int i = 0; i < list_field.Count; i++) {
					// Records keep their order: a source of [r1, r2, r3] gives receive_record [r1,
					// r2, r3]. A non-ProtoRedPacketRecord element is added as null.
					this.receive_record.Add(list_field[i] as ProtoRedPacketRecord);
				}
				// The source list is emptied once its records have been moved, so they are held
				// here only through receive_record.
				list_field.Clear();
			}
		}
	}
	#endregion
}
