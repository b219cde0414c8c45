	// 原来登陆时返回的简要信息1402 , 需要更多的玩家信息 , 新创建的消息 - 这个消息应该独立于阵营模块
//     Language: C#
namespace Proto {
	/// <summary>
	/// Moves 37 values between public fields and slots 0 to 36 of m_field_list, in declaration
	/// order. The constructor sizes and resets the slots, and Serialize copies the fields into them
	/// before serialize_stream. Deserialize resets, calls unserialize_stream and copies the slots
	/// back into the fields.
	/// </summary>
	public class Proto80400102:ProtoMessage , System.IDisposable ,IObjectInPool {
		public long	 role_id ;   
		public string	 name = "" ;   
		public int	 level ;   
		public int	 sex ;   
		public int	 scene_id ;   
		public int	 toward ;   
		/// <summary>
		/// blood and max_blood are 64-bit and use int64_value, while the other whole numbers here
		/// except role_id, league_id, partner_id, wedding_id and model_id use int32_value.
		/// </summary>
		public long	 blood ;   
		public long	 max_blood ;   
		public int	 pk_state ;  //角色PK红名状态:0没,1红名 
		public int	 speed ;  // 移动速度 
		public int	 fight_state ;  // 战斗状态( 参考 P2b_Conf.GameDefine.ROLE_FIGHT_STATE_x ) 
		public int	 mount_lvl ; // 坐骑等级 
		public int	 vip_type ; //vip类型1-探险，2-铜宝箱，3-银宝箱，4-金宝箱 
		public int	 force ;  // 战力 
		public int	 camp_id ;   
		public long	 league_id ;  //阵营ID 
		public string	 league_name = "" ; ///玩家所属联盟名称 
		public int	 gather_state ; //是否采集状态，1表示正在采集 
		public int	 mw_rank_level ; // 世界等级对应的排名等级 
		public int	 league_pos ; // 玩家所属阵营职位 
		/// <summary>
		/// Created through the factory at construction; reset then reuses it, and Deserialize
		/// disposes it and adopts the object found in slot 20.
		/// </summary>
		public ProtoRoleShape 	 shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape ; // 形象信息 
		public int	 hotspring_status ; // 0：表示没有在泡温泉 1：表示在温泉无双倍 2：表示在温泉有双倍 
		public long	 partner_id ; // 伴侣ID 
		public string	 partner_name = "" ; // 伴侣名称 
		public long	 wedding_id ; // 结婚ID 
		public int	 wedding_type ; // 婚宴类型 
		public int	 seal_town_index ; // 是否坐下打坐，数字对是传送阵的index 
		/// <summary>
		/// Same handling as shape_info, but through slot 27.
		/// </summary>
		public ProtoCoord 	 coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord ;   
		public int	 career ; // 角色职业 
		public int	 military_rank ; // 官衔 
		public int	 profession ; // 1：战士，  2 : 战士守护 
		public int	 name_color ; // 名称颜色，0默认，1绿 2 蓝 3 紫 4橙 
		public int	 servant_id ; // 仆从ID 
		public int	 ascription_state ; // 是否归属玩家 
		/// <summary>
		/// hooking and copy_player have no boolean slot member, so they travel through int32_value
		/// as 1 or 0.
		/// </summary>
		public bool	 hooking ; // 是否托管 
		public bool	 copy_player ; // 是否镜像玩家 
		public long	 model_id ;  // 模型id 

		/// <summary>
		/// 37 is the highest slot index used, 36, plus one; a new field needs this count raised and
		/// one new index shared by reset, Serialize and Deserialize.
		/// </summary>
		public Proto80400102():base() {
			m_field_size = 37;
			
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes each public field and its slot and retags the slots; shape_info and coord are
		/// reset in place if present and recreated otherwise.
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
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;

			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;
			blood = 0;

			field = m_field_list[7];
			field.field_type = 2;
			field.int64_value = 0;
			max_blood = 0;

			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			pk_state = 0;

			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			speed = 0;

			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			fight_state = 0;

			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			mount_lvl = 0;

			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;

			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;

			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			camp_id = 0;

			field = m_field_list[15];
			field.field_type = 2;
			field.int64_value = 0;
			league_id = 0;
			
			field = m_field_list[16];
			field.field_type = 7;
			field.string_value = "";
			league_name = "";
			
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			gather_state = 0;

			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			mw_rank_level = 0;

			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			league_pos = 0;

			// A null shape_info, which Deserialize can leave when slot 20 held no ProtoRoleShape,
			// is replaced by a new factory instance; in both cases slot 20 then refers to
			// shape_info.
			field = m_field_list[20];
			field.field_type =8;
			field.field_type_name = "ProtoRoleShape";
			if (shape_info != null) {
				shape_info.reset();
			} else {
				shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			field.object_value = shape_info;

			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			hotspring_status = 0;

			field = m_field_list[22];
			field.field_type = 2;
			field.int64_value = 0;
			partner_id = 0;

			field = m_field_list[23];
			field.field_type = 7;
			field.string_value = "";
			partner_name = "";

			field = m_field_list[24];
			field.field_type = 2;
			field.int64_value = 0;
			wedding_id = 0;

			field = m_field_list[25];
			field.field_type = 1;
			field.int32_value = 0;
			wedding_type = 0;

			field = m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			seal_town_index = 0;

			// Same reuse-or-create rule as shape_info, for coord in slot 27.
			field = m_field_list[27];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			if (coord != null) {
				coord.reset();
			} else {
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = coord;

			field = m_field_list[28];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;

			field = m_field_list[29];
			field.field_type = 1;
			field.int32_value = 0;
			military_rank = 0;

			field = m_field_list[30];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;

			field = m_field_list[31];
			field.field_type = 1;
			field.int32_value = 0;
			name_color = 0;

			field = m_field_list[32];
			field.field_type = 1;
			field.int32_value = 0;
			servant_id = 0;

			field = m_field_list[33];
			field.field_type = 1;
			field.int32_value = 0;
			ascription_state = 0;

			// The flag slots are tagged 10 but cleared through int32_value, the same member that
			// Serialize and Deserialize use for them.
			field = m_field_list[34];
			field.field_type = 10;
			field.int32_value = 0;
			hooking = false;

			field = m_field_list[35];
			field.field_type = 10;
			field.int32_value = 0;
			copy_player = false;

			field = m_field_list[36];
			field.field_type = 2;
			field.int64_value = 0;
			model_id = 0;

		}

		/// <summary>
		/// Only this message is passed to recycle_instance; shape_info and coord stay attached and
		/// are not disposed, so the next reset can reuse them.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto80400102>("Proto80400102", this);
		}

		/// <summary>
		/// Every slot is refreshed from its field before serialize_stream, so any field edited
		/// since the last reset is picked up with its current value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = level;
			m_field_list[3].int32_value = sex;
			m_field_list[4].int32_value = scene_id;
			m_field_list[5].int32_value = toward;
			m_field_list[6].int64_value = blood;
			m_field_list[7].int64_value = max_blood;
			m_field_list[8].int32_value = pk_state;
			m_field_list[9].int32_value = speed;
			m_field_list[10].int32_value = fight_state;
			m_field_list[11].int32_value = mount_lvl;
			m_field_list[12].int32_value = vip_type;
			m_field_list[13].int32_value = force;
			m_field_list[14].int32_value = camp_id;
			m_field_list[15].int64_value = league_id;
			m_field_list[16].string_value = league_name;
			m_field_list[17].int32_value = gather_state;
			m_field_list[18].int32_value = mw_rank_level;
			m_field_list[19].int32_value = league_pos;
			m_field_list[20].object_value = shape_info;
			m_field_list[21].int32_value = hotspring_status;
			m_field_list[22].int64_value = partner_id;
			m_field_list[23].string_value = partner_name;
			m_field_list[24].int64_value = wedding_id;
			m_field_list[25].int32_value = wedding_type;
			m_field_list[26].int32_value = seal_town_index;
			m_field_list[27].object_value = coord;
			m_field_list[28].int32_value = career;
			m_field_list[29].int32_value = military_rank;
			m_field_list[30].int32_value = profession;
			m_field_list[31].int32_value = name_color;
			m_field_list[32].int32_value = servant_id;
			m_field_list[33].int32_value = ascription_state;
			// true becomes 1 and false becomes 0.
			m_field_list[34].int32_value = hooking ? 1 : 0;
			m_field_list[35].int32_value = copy_player ? 1 : 0;
			m_field_list[36].int64_value = model_id;
		    serialize_stream(stream);
		}

		/// <summary>
		/// reset comes first, so values from a previous use of this object are not left in slots
		/// the stream does not fill.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			role_id = field.int64_value;
			field = m_field_list [1];
			// reset leaves string slots as empty strings, so a name the stream does not fill reads
			// back as empty.
			name = field.string_value;
			field = m_field_list [2];
			level = field.int32_value;
			field = m_field_list [3];
			sex = field.int32_value;
			field = m_field_list [4];
			scene_id = field.int32_value;
			field = m_field_list [5];
			toward = field.int32_value;
			field = m_field_list [6];
			blood = field.int64_value;
			field = m_field_list [7];
			max_blood = field.int64_value;
			field = m_field_list [8];
			pk_state = field.int32_value;
			field = m_field_list [9];
			speed = field.int32_value;
			field = m_field_list [10];
			fight_state = field.int32_value;
			field = m_field_list [11];
			mount_lvl = field.int32_value;
			field = m_field_list [12];
			vip_type = field.int32_value;
			field = m_field_list [13];
			force = field.int32_value;
			field = m_field_list [14];
			camp_id = field.int32_value;
			field = m_field_list [15];
			league_id = field.int64_value;
			field = m_field_list [16];
			league_name = field.string_value;
			field = m_field_list [17];
			gather_state = field.int32_value;
			field = m_field_list [18];
			mw_rank_level = field.int32_value;
			field = m_field_list [19];
			league_pos = field.int32_value;
			// The old shape_info is disposed and the slot's object is adopted; anything that is
			// not a ProtoRoleShape leaves shape_info null until the next reset recreates it. The
			// slot is nulled so that it no longer refers to the adopted object.
			field = m_field_list [20];
			if(shape_info != null) {
				shape_info.Dispose();
			}
			shape_info = field.object_value as ProtoRoleShape;
			field.object_value = null;
			field = m_field_list [21];
			hotspring_status = field.int32_value;
			field = m_field_list [22];
			partner_id = field.int64_value;
			field = m_field_list [23];
			partner_name = field.string_value;
			field = m_field_list [24];
			wedding_id = field.int64_value;
			field = m_field_list [25];
			wedding_type = field.int32_value;
			field = m_field_list [26];
			seal_town_index = field.int32_value;
			// Same swap for coord: dispose the old one, adopt the ProtoCoord in slot 27 and clear
			// the slot.
			field = m_field_list [27];
			if(coord != null) {
				coord.Dispose();
			}
			coord = field.object_value as ProtoCoord;
			field.object_value = null;
			field = m_field_list [28];
			career = field.int32_value;
			field = m_field_list [29];
			military_rank = field.int32_value;
			field = m_field_list [30];
			profession = field.int32_value;
			field = m_field_list [31];
			name_color = field.int32_value;
			field = m_field_list [32];
			servant_id = field.int32_value;
			field = m_field_list [33];
			ascription_state = field.int32_value;
			field = m_field_list [34];
			// Any non-zero value counts as true, so a stored 2 gives true and only 0 gives false.
			hooking = (field.int32_value == 0) ? false : true;
			field = m_field_list [35];
			copy_player = (field.int32_value == 0) ? false : true;
			field = m_field_list [36];
			// model_id is read from slot 36, the last index the count of 37 allows.
			model_id = field.int64_value;
		}
	}
}
