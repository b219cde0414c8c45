/*
 * Holds 40 values and moves them to and from slots 0 to 39 of m_field_list; two of the values are
 * nested ProtoCoord and ProtoRoleShape objects. The constructor sizes the slot list and calls
 * init_fields and then reset, which zeroes the values and retags each slot. Serialize copies the
 * fields into the slots and then calls serialize_stream. Deserialize calls reset, lets
 * unserialize_stream fill the slots and then copies them back. reset reuses the nested objects,
 * while Deserialize disposes the old ones and adopts the ones found in the slots.
 */
namespace Proto {
	public class Proto80400101:ProtoMessage , System.IDisposable ,IObjectInPool {
		public long	 role_id ;   
		public string	 name = "" ;   
		public int	 level ;   
		public int	 sex ;   
		public long	 league_id ;  //阵营ID 
		public string	 league_name = "" ; ///玩家所属联盟名称 
		public int	 scene_id ;   
		/// <summary>
		/// Built through the factory when the message is constructed, so the constructor's reset
		/// finds it non-null and only resets it; later Deserialize calls replace it with the object
		/// the stream supplies.
		/// </summary>
		public ProtoCoord 	 coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord ;   
		public int	 toward ;   
		public long	 blood ;   
		public long	 max_blood ;   
		public int	 pk_state ;  //角色PK红名状态:0没,1红名 
		public double	 experience ; // 经验 
		public int	 speed ; //玩家移动速度 
		public int	 vip_type ; // vip类型1-探险，2-铜宝箱，3-银宝箱，4-金宝箱 
		public int	 force ; // 战力 
		public int	 camp_id ;   
		public int	 permission ;  // 权限 
		public int	 space_id ;   
		public string	 server_flag = "" ; ///服务器标识 
		public int	 league_pos ; // 玩家所属阵营职位 
		public int	 mw_id ; // 世界等级ID 
		public int	 mw_rank_level ; // 世界等级对应的排名等级 
		public int	 angry ; // 怒气 
		public int	 jump_value ; // 轻功等级 
		/// <summary>
		/// Follows the same life cycle as coord, at slot 25 instead of slot 7.
		/// </summary>
		public ProtoRoleShape 	 shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape ; // 形象信息 
		public int	 main_act ; // 主角形象 - 同 shape_info里的master_act, 新增字段只为了兼容老客户端 
		public long	 partner_id ; // 伴侣ID，未婚为0 
		public string	 partner_name = "" ; // 伴侣名称，未婚为空字符串 
		public long	 wedding_id ; // 结婚ID，未结婚为0 
		public int	 wedding_type ; // 1 普通婚礼， 2 豪华婚礼 
		public int	 open_days ; // 开服天数 
		public long	 cur_tick ; // 服务器时间 
		public int	 career ; // 角色职业 
		public int	 military_rank ; // 官衔 
		public int	 magic ; // 蓝 
		public int	 max_magic ; // 蓝 
		public int	 profession ; // 1：战士，  2 : 战士守护 
		public int	 ascription_state ; // 是否归属玩家 
		public long	 model_id ;  // 模型id 

		/// <summary>
		/// Slot indexes follow the field declaration order, from 0 for role_id to 39 for model_id;
		/// adding a field means raising this count of 40 and using the same new index in reset,
		/// Serialize and Deserialize.
		/// </summary>
		public Proto80400101():base() {
			m_field_size = 40;
			
			init_fields();
			reset();
		}

		/// <summary>
		/// Puts each of the 40 slots back to its type tag and a zero or empty value, and does the
		/// same to the public fields; the two nested objects are reset in place rather than
		/// replaced.
		/// </summary>
		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			name = "";

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;

			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			league_id = 0;
			
			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;

			// coord can be null here, for example after a Deserialize whose slot 7 held no
			// ProtoCoord, and then a fresh one is made; either way slot 7 ends up referring to the
			// same object as coord.
			field = m_field_list[7];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			if (coord != null) {
				coord.reset();
			} else {
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = coord;

			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;

			field = m_field_list[9];
			field.field_type = 2;
			field.int64_value = 0;
			blood = 0;

			field = m_field_list[10];
			field.field_type = 2;
			field.int64_value = 0;
			max_blood = 0;

			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			pk_state = 0;

			// Slot 12 holds the message's one double value, so it is cleared through double_value
			// rather than an integer member.
			field = m_field_list[12];
			field.field_type = 6;
			field.double_value = 0.000000;
			experience = 0.000000;

			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			speed = 0;

			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;

			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;

			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			camp_id = 0;

			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			permission = 0;

			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;

			field = m_field_list[19];
			field.field_type = 7;
			field.string_value = "";
			server_flag = "";

			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			league_pos = 0;

			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			mw_id = 0;

			field = m_field_list[22];
			field.field_type = 1;
			field.int32_value = 0;
			mw_rank_level = 0;

			field = m_field_list[23];
			field.field_type = 1;
			field.int32_value = 0;
			angry = 0;

			field = m_field_list[24];
			field.field_type = 1;
			field.int32_value = 0;
			jump_value = 0;

			// Same reuse-or-create rule as coord: an existing shape_info is reset in place, and a
			// null one is replaced by a new factory instance.
			field = m_field_list[25];
			field.field_type =8;
			field.field_type_name = "ProtoRoleShape";
			if (shape_info != null) {
				shape_info.reset();
			} else {
				shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			field.object_value = shape_info;

			field = m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			main_act = 0;

			field = m_field_list[27];
			field.field_type = 2;
			field.int64_value = 0;
			partner_id = 0;

			field = m_field_list[28];
			field.field_type = 7;
			field.string_value = "";
			partner_name = "";

			field = m_field_list[29];
			field.field_type = 2;
			field.int64_value = 0;
			wedding_id = 0;

			field = m_field_list[30];
			field.field_type = 1;
			field.int32_value = 0;
			wedding_type = 0;

			field = m_field_list[31];
			field.field_type = 1;
			field.int32_value = 0;
			open_days = 0;

			field = m_field_list[32];
			field.field_type = 2;
			field.int64_value = 0;
			cur_tick = 0;

			field = m_field_list[33];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;

			field = m_field_list[34];
			field.field_type = 1;
			field.int32_value = 0;
			military_rank = 0;

			field = m_field_list[35];
			field.field_type = 1;
			field.int32_value = 0;
			magic = 0;

			field = m_field_list[36];
			field.field_type = 1;
			field.int32_value = 0;
			max_magic = 0;

			field = m_field_list[37];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;

			field = m_field_list[38];
			field.field_type = 1;
			field.int32_value = 0;
			ascription_state = 0;

			field = m_field_list[39];
			field.field_type = 2;
			field.int64_value = 0;
			model_id = 0;

		}

		/// <summary>
		/// Only this message is passed to recycle_instance; coord and shape_info are not disposed
		/// here and stay attached, so the next reset can reuse them.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto80400101>("Proto80400101", this);
		}

		/// <summary>
		/// Every slot is refreshed from its public field before serialize_stream, including the
		/// current coord and shape_info references, so edits made since the last reset are picked
		/// up.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = level;
			m_field_list[3].int32_value = sex;
			m_field_list[4].int64_value = league_id;
			m_field_list[5].string_value = league_name;
			m_field_list[6].int32_value = scene_id;
			m_field_list[7].object_value = coord;
			m_field_list[8].int32_value = toward;
			// blood and max_blood are 64-bit and go through int64_value, unlike magic and
			// max_magic in slots 35 and 36, which use int32_value.
			m_field_list[9].int64_value = blood;
			m_field_list[10].int64_value = max_blood;
			m_field_list[11].int32_value = pk_state;
			m_field_list[12].double_value = experience;
			m_field_list[13].int32_value = speed;
			m_field_list[14].int32_value = vip_type;
			m_field_list[15].int32_value = force;
			m_field_list[16].int32_value = camp_id;
			m_field_list[17].int32_value = permission;
			m_field_list[18].int32_value = space_id;
			m_field_list[19].string_value = server_flag;
			m_field_list[20].int32_value = league_pos;
			m_field_list[21].int32_value = mw_id;
			m_field_list[22].int32_value = mw_rank_level;
			m_field_list[23].int32_value = angry;
			m_field_list[24].int32_value = jump_value;
			m_field_list[25].object_value = shape_info;
			m_field_list[26].int32_value = main_act;
			m_field_list[27].int64_value = partner_id;
			m_field_list[28].string_value = partner_name;
			m_field_list[29].int64_value = wedding_id;
			m_field_list[30].int32_value = wedding_type;
			m_field_list[31].int32_value = open_days;
			m_field_list[32].int64_value = cur_tick;
			m_field_list[33].int32_value = career;
			m_field_list[34].int32_value = military_rank;
			m_field_list[35].int32_value = magic;
			m_field_list[36].int32_value = max_magic;
			m_field_list[37].int32_value = profession;
			m_field_list[38].int32_value = ascription_state;
			m_field_list[39].int64_value = model_id;
		    serialize_stream(stream);
		}

		/// <summary>
		/// reset comes first so that values from an earlier use of this object cannot survive in
		/// slots the stream does not fill.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			role_id = field.int64_value;
			field = m_field_list [1];
			name = field.string_value;
			field = m_field_list [2];
			level = field.int32_value;
			field = m_field_list [3];
			sex = field.int32_value;
			field = m_field_list [4];
			league_id = field.int64_value;
			field = m_field_list [5];
			league_name = field.string_value;
			field = m_field_list [6];
			scene_id = field.int32_value;
			// The old coord is disposed and replaced by whatever the slot holds after
			// unserialize_stream. A value that is not a ProtoCoord leaves coord null, and the next
			// reset then creates a new one. Nulling the slot stops it from also referring to the
			// adopted object.
			field = m_field_list [7];
			if(coord != null) {
				coord.Dispose();
			}
			coord = field.object_value as ProtoCoord;
			field.object_value = null;
			field = m_field_list [8];
			toward = field.int32_value;
			field = m_field_list [9];
			blood = field.int64_value;
			field = m_field_list [10];
			max_blood = field.int64_value;
			field = m_field_list [11];
			pk_state = field.int32_value;
			field = m_field_list [12];
			experience = field.double_value;
			field = m_field_list [13];
			speed = field.int32_value;
			field = m_field_list [14];
			vip_type = field.int32_value;
			field = m_field_list [15];
			force = field.int32_value;
			field = m_field_list [16];
			camp_id = field.int32_value;
			field = m_field_list [17];
			permission = field.int32_value;
			field = m_field_list [18];
			space_id = field.int32_value;
			field = m_field_list [19];
			server_flag = field.string_value;
			field = m_field_list [20];
			league_pos = field.int32_value;
			field = m_field_list [21];
			mw_id = field.int32_value;
			field = m_field_list [22];
			mw_rank_level = field.int32_value;
			field = m_field_list [23];
			angry = field.int32_value;
			field = m_field_list [24];
			jump_value = field.int32_value;
			// Same swap as coord: the previous shape_info is disposed, the slot's ProtoRoleShape
			// is adopted and the slot is cleared.
			field = m_field_list [25];
			if(shape_info != null) {
				shape_info.Dispose();
			}
			shape_info = field.object_value as ProtoRoleShape;
			field.object_value = null;
			field = m_field_list [26];
			main_act = field.int32_value;
			field = m_field_list [27];
			partner_id = field.int64_value;
			field = m_field_list [28];
			partner_name = field.string_value;
			field = m_field_list [29];
			wedding_id = field.int64_value;
			field = m_field_list [30];
			wedding_type = field.int32_value;
			field = m_field_list [31];
			open_days = field.int32_value;
			field = m_field_list [32];
			cur_tick = field.int64_value;
			field = m_field_list [33];
			career = field.int32_value;
			field = m_field_list [34];
			military_rank = field.int32_value;
			field = m_field_list [35];
			magic = field.int32_value;
			field = m_field_list [36];
			max_magic = field.int32_value;
			field = m_field_list [37];
			profession = field.int32_value;
			field = m_field_list [38];
			ascription_state = field.int32_value;
			// model_id comes from slot 39, the last index the count of 40 allows; this read index
			// must stay equal to the one used in reset and Serialize.
			field = m_field_list [39];
			model_id = field.int64_value;
		}
	}
}
