/*
 * Defines pooled message classes whose public members mirror an indexed list of ProtoField slots
 * held by the ProtoMessage base. Each constructor sets m_field_size, calls init_fields, then
 * reset, which stamps every slot with its field_type and zeroes both the slot and the matching
 * member. Serialize copies members into their slots before serialize_stream writes them.
 * Deserialize calls reset, lets unserialize_stream fill the slots, then copies each slot back into
 * its member. Nested messages and lists are shared by reference between a member and its slot,
 * Deserialize takes decoded objects out of their slots, and Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// Role summary with one int64 slot, one string slot, sixteen int32 slots and one nested
	/// ProtoRoleShape slot. Members are declared in the same order as slot indices 0 through 18,
	/// and that index must match across reset, Serialize and Deserialize.
	/// </summary>
	public class ProtoAreaRole : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoAreaRole(){
			// Set before init_fields runs. reset and both serializers index slots 0 through 18, so
			// adding a member means raising this count to keep its new index in range.
			m_field_size = 19;
			init_fields();
			// reset must come after init_fields because it reads m_field_list entries and writes a
			// field_type into each one.
			reset();
		}
		/// <summary>
		/// Stamps each slot with its field_type and clears both the slot value and the matching
		/// member, so a new or reused instance starts at zero, with empty strings and a reset
		/// nested shape. Deserialize calls this first so it does not depend on earlier state.
		/// </summary>
		public void reset(){
			ProtoField field = m_field_list[0];
			// field_type 2 is paired with int64_value here, matching the long id member. The type
			// 1 slots below carry int32_value, and type 7 carries string_value.
			field.field_type = 2;
			field.int64_value = 0;
			id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			rank = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			weapon = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			clothes = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon_id = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes_id = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_headgear_id = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			wing_level = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			solider_level = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			wulin_point = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;
			field = m_field_list[18];
			// Type 8 marks a nested message slot. field_type_name holds the same class name string
			// that is passed to create_instance below.
			field.field_type = 8;
			field.field_type_name = "ProtoRoleShape";
			// The field initializer makes shape_info non-null before the constructor body runs, so
			// the create branch runs only after shape_info has become null. That happens when
			// Deserialize finds no ProtoRoleShape in the slot.
			if(shape_info != null){
				shape_info.reset();
			}
			else{
				shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			// From here on the slot and the member reference one shape object. Deserialize later
			// detaches it by setting the slot to null.
			field.object_value = shape_info;
		}
		/// <summary>
		/// Hands this instance to the factory's recycle call by class name. Member state is left
		/// untouched here; it is cleared by reset, which runs in the constructor and at the start
		/// of Deserialize.
		/// </summary>
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoAreaRole>("ProtoAreaRole", this);}
		public long id;
		public string name = "";
		public int rank;
		public int force;
		public int sex;
		public int weapon;
		public int clothes;
		public int fashion_weapon_id;
		public int fashion_clothes_id;
		public int fashion_headgear_id;
		public int fashion_weapon;
		public int fashion_clothes;
		public int level;
		public int career;
		public int wing_level;
		public int solider_level;
		public int wulin_point;
		public int profession;
		/// <summary>
		/// Initializers run before the constructor body, so the constructor's reset finds a shape
		/// here and resets it instead of creating a second one.
		/// </summary>
		public ProtoRoleShape shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		/// <summary>
		/// Copies each member into its slot by index, then lets serialize_stream write the slots.
		/// Any member not copied would be written with whatever value its slot held from reset or
		/// from an earlier call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int64_value = id;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = rank;
			m_field_list[3].int32_value = force;
			m_field_list[4].int32_value = sex;
			m_field_list[5].int32_value = weapon;
			m_field_list[6].int32_value = clothes;
			m_field_list[7].int32_value = fashion_weapon_id;
			m_field_list[8].int32_value = fashion_clothes_id;
			m_field_list[9].int32_value = fashion_headgear_id;
			m_field_list[10].int32_value = fashion_weapon;
			m_field_list[11].int32_value = fashion_clothes;
			m_field_list[12].int32_value = level;
			m_field_list[13].int32_value = career;
			m_field_list[14].int32_value = wing_level;
			m_field_list[15].int32_value = solider_level;
			m_field_list[16].int32_value = wulin_point;
			m_field_list[17].int32_value = profession;
			// Only the reference is stored, so the slot sees later changes made to the same shape
			// object.
			m_field_list[18].object_value = shape_info;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset runs first so every slot has its type and default value before unserialize_stream
		/// fills it. Each member is then read back from the same index that Serialize wrote it to.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int64_value;
			field = m_field_list[1];
			name = field.string_value;
			field = m_field_list[2];
			rank = field.int32_value;
			field = m_field_list[3];
			force = field.int32_value;
			field = m_field_list[4];
			sex = field.int32_value;
			field = m_field_list[5];
			weapon = field.int32_value;
			field = m_field_list[6];
			clothes = field.int32_value;
			field = m_field_list[7];
			fashion_weapon_id = field.int32_value;
			field = m_field_list[8];
			fashion_clothes_id = field.int32_value;
			field = m_field_list[9];
			fashion_headgear_id = field.int32_value;
			field = m_field_list[10];
			fashion_weapon = field.int32_value;
			field = m_field_list[11];
			fashion_clothes = field.int32_value;
			field = m_field_list[12];
			level = field.int32_value;
			field = m_field_list[13];
			career = field.int32_value;
			field = m_field_list[14];
			wing_level = field.int32_value;
			field = m_field_list[15];
			solider_level = field.int32_value;
			field = m_field_list[16];
			wulin_point = field.int32_value;
			field = m_field_list[17];
			profession = field.int32_value;
			field = m_field_list[18];
			// The previous shape is passed to Dispose before the decoded one replaces it. If the
			// slot does not hold a ProtoRoleShape, the as cast leaves shape_info null, and the
			// next reset creates a fresh one from the factory.
			if(shape_info != null){
				shape_info.Dispose();
			}
			shape_info = field.object_value as ProtoRoleShape;
			// After this the slot no longer references the shape; the next reset rebinds the slot
			// to shape_info.
			field.object_value = null;
		}
	}

	/// <summary>
	/// Eighteen int32 slots plus two list slots, at indices 9 and 15, whose elements are
	/// ProtoFloorInfo and ProtoSpecialAwardInfo. The size below covers indices 0 through 19.
	/// </summary>
	public class ProtoScriptInfo : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoScriptInfo(){
			m_field_size = 20;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_sort = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			star_level = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_pass = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			is_open = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			left_buy_times = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			buy_times = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			left_get = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			today_rank = 0;
			field = m_field_list[9];
			// Type 108 marks a list slot, paired with the element class name in field_type_name.
			field.field_type = 108;
			field.field_type_name = "ProtoFloorInfo";
			// Each old element is disposed before the list is cleared, so pooled entries go back
			// to the factory rather than being dropped. The null and Count checks skip this step
			// for a missing or empty list.
			if(floor_info != null && floor_info.Count > 0){
				for(int i=0;i<floor_info.Count;i++){
					floor_info[i].Dispose();
				}
				floor_info.Clear();
			}
			// A null slot, as Deserialize leaves it, is bound to floor_info so both share one
			// list. Otherwise the list the slot already holds is cleared in place.
			if(field.object_value == null){
				field.object_value = floor_info;
			}
			else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			pass_floor = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			reset_times = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			is_sweep = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			pass_piece = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			pass_chapter = 0;
			field = m_field_list[15];
			field.field_type = 108;
			field.field_type_name = "ProtoSpecialAwardInfo";
			// Same dispose, clear and bind steps as floor_info, applied to the special award list
			// in slot 15.
			if(special_info != null && special_info.Count > 0){
				for(int i=0;i<special_info.Count;i++){
					special_info[i].Dispose();
				}
				special_info.Clear();
			}
			if(field.object_value == null){
				field.object_value = special_info;
			}
			else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			is_first_pass = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			start_wave = 0;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			start_chapter = 0;
		}
		/// <summary>
		/// Passes this instance to the factory's recycle call under the ProtoScriptInfo name.
		/// </summary>
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoScriptInfo>("ProtoScriptInfo", this);}
		public int script_sort;
		public int left_times;
		public int star_level;
		public int is_pass;
		public int is_open;
		public int left_buy_times;
		public int buy_times;
		public int left_get;
		public int today_rank;
		/// <summary>
		/// Initialized here so the constructor's reset never meets a null list. Deserialize appends
		/// into this same list rather than replacing it, so its identity lasts for the whole life
		/// of the instance.
		/// </summary>
		public List<ProtoFloorInfo> floor_info = new List<ProtoFloorInfo>();
		public int pass_floor;
		public int reset_times;
		public int is_sweep;
		public int pass_piece;
		public int pass_chapter;
		public List<ProtoSpecialAwardInfo> special_info = new List<ProtoSpecialAwardInfo>();
		public int is_first_pass;
		public int skill_id;
		public int start_wave;
		public int start_chapter;
		/// <summary>
		/// Both lists are stored in their slots by reference, and all other members are copied as
		/// plain int32 values before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = script_sort;
			m_field_list[1].int32_value = left_times;
			m_field_list[2].int32_value = star_level;
			m_field_list[3].int32_value = is_pass;
			m_field_list[4].int32_value = is_open;
			m_field_list[5].int32_value = left_buy_times;
			m_field_list[6].int32_value = buy_times;
			m_field_list[7].int32_value = left_get;
			m_field_list[8].int32_value = today_rank;
			m_field_list[9].object_value = floor_info;
			m_field_list[10].int32_value = pass_floor;
			m_field_list[11].int32_value = reset_times;
			m_field_list[12].int32_value = is_sweep;
			m_field_list[13].int32_value = pass_piece;
			m_field_list[14].int32_value = pass_chapter;
			m_field_list[15].object_value = special_info;
			m_field_list[16].int32_value = is_first_pass;
			m_field_list[17].int32_value = skill_id;
			m_field_list[18].int32_value = start_wave;
			m_field_list[19].int32_value = start_chapter;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset must run first. The lists are filled with Add, so without it entries from an
		/// earlier decode would remain and new ones would follow them. Example: floor_info holds 2
		/// entries and the stream carries 3; reset disposes and clears the 2, the loop adds 3, and
		/// Count ends at 3, not 5.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList tmp_list = null;
			field = m_field_list[0];
			script_sort = field.int32_value;
			field = m_field_list[1];
			left_times = field.int32_value;
			field = m_field_list[2];
			star_level = field.int32_value;
			field = m_field_list[3];
			is_pass = field.int32_value;
			field = m_field_list[4];
			is_open = field.int32_value;
			field = m_field_list[5];
			left_buy_times = field.int32_value;
			field = m_field_list[6];
			buy_times = field.int32_value;
			field = m_field_list[7];
			left_get = field.int32_value;
			field = m_field_list[8];
			today_rank = field.int32_value;
			field = m_field_list[9];
			// Taking the decoded list out and setting the slot to null means the next reset binds
			// the slot back to floor_info instead of clearing this list.
			tmp_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(tmp_list != null){
				// Moves each decoded element into floor_info in stream order. An element that is
				// not a ProtoFloorInfo is added as null because of the as cast.
				for(int i=0;i<tmp_list.Count;i++){
					floor_info.Add(tmp_list[i] as ProtoFloorInfo);
				}
				// Clearing the source list means it no longer references the elements that now
				// live in floor_info.
				tmp_list.Clear();
			}
			field = m_field_list[10];
			pass_floor = field.int32_value;
			field = m_field_list[11];
			reset_times = field.int32_value;
			field = m_field_list[12];
			is_sweep = field.int32_value;
			field = m_field_list[13];
			pass_piece = field.int32_value;
			field = m_field_list[14];
			pass_chapter = field.int32_value;
			field = m_field_list[15];
			// Same take, detach, move and clear steps for special_info from slot 15.
			tmp_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(tmp_list != null){
				for(int i=0;i<tmp_list.Count;i++){
					special_info.Add(tmp_list[i] as ProtoSpecialAwardInfo);
				}
				tmp_list.Clear();
			}
			field = m_field_list[16];
			is_first_pass = field.int32_value;
			field = m_field_list[17];
			skill_id = field.int32_value;
			field = m_field_list[18];
			start_wave = field.int32_value;
			field = m_field_list[19];
			start_chapter = field.int32_value;
		}
	}

	/// <summary>
	/// Flat message with five int32 slots and one string slot at index 3. It has no nested or list
	/// members, so all three methods are straight index-by-index copies.
	/// </summary>
	public class ProtoAreaRecord : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoAreaRecord(){
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pass_time = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;
			field = m_field_list[3];
			// Type 7 slot carrying string_value; it is reset to the empty string together with
			// name.
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			rank = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			rank_change = 0;
		}
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoAreaRecord>("ProtoAreaRecord", this);}
		public int pass_time;
		public int type;
		public int state;
		public string name = "";
		public int rank;
		public int rank_change;
		/// <summary>
		/// Writes the six members to slots 0 to 5 in declaration order, then streams them.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = pass_time;
			m_field_list[1].int32_value = type;
			m_field_list[2].int32_value = state;
			m_field_list[3].string_value = name;
			m_field_list[4].int32_value = rank;
			m_field_list[5].int32_value = rank_change;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset first, then unserialize_stream, then each member is read from the slot index
		/// Serialize used.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pass_time = field.int32_value;
			field = m_field_list[1];
			type = field.int32_value;
			field = m_field_list[2];
			state = field.int32_value;
			field = m_field_list[3];
			name = field.string_value;
			field = m_field_list[4];
			rank = field.int32_value;
			field = m_field_list[5];
			rank_change = field.int32_value;
		}
	}

	/// <summary>
	/// Seven int32 slots, indices 0 to 6, in the same order as the members declared below.
	/// </summary>
	public class ProtoSuit : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoSuit(){
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			color = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			suit_type = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			is_active = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			upper_is_suit = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_min_level = 0;
		}
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoSuit>("ProtoSuit", this);}
		public int level;
		public int color;
		public int count;
		public int suit_type;
		public int is_active;
		public int upper_is_suit;
		public int is_min_level;
		/// <summary>
		/// Copies follow slot index. Changing an index here without changing it in reset and
		/// Deserialize would swap values between members after a round trip.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = level;
			m_field_list[1].int32_value = color;
			m_field_list[2].int32_value = count;
			m_field_list[3].int32_value = suit_type;
			m_field_list[4].int32_value = is_active;
			m_field_list[5].int32_value = upper_is_suit;
			m_field_list[6].int32_value = is_min_level;
			serialize_stream(stream);
		}
		/// <summary>
		/// All slots are int32, so each member is restored from int32_value at the same index it
		/// was written to.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			level = field.int32_value;
			field = m_field_list[1];
			color = field.int32_value;
			field = m_field_list[2];
			count = field.int32_value;
			field = m_field_list[3];
			suit_type = field.int32_value;
			field = m_field_list[4];
			is_active = field.int32_value;
			field = m_field_list[5];
			upper_is_suit = field.int32_value;
			field = m_field_list[6];
			is_min_level = field.int32_value;
		}
	}

	/// <summary>
	/// Two int32 slots and a list of ProtoItem at index 2, handled like the list slots of
	/// ProtoScriptInfo.
	/// </summary>
	public class ProtoLvlReward : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoLvlReward(){
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			validate = 0;
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Disposes each held ProtoItem before clearing so the items are recycled. The slot is
			// then bound to items, or the list it already holds is cleared.
			if(items != null && items.Count > 0){
				for(int i=0;i<items.Count;i++){
					items[i].Dispose();
				}
				items.Clear();
			}
			if(field.object_value == null){
				field.object_value = items;
			}
			else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		/// <summary>
		/// Passes this instance to the factory's recycle call under the ProtoLvlReward name.
		/// </summary>
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoLvlReward>("ProtoLvlReward", this);}
		public int level;
		public int validate;
		public List<ProtoItem> items = new List<ProtoItem>();
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = level;
			m_field_list[1].int32_value = validate;
			m_field_list[2].object_value = items;
			serialize_stream(stream);
		}
		/// <summary>
		/// Example: items holds 4 entries from an earlier decode and the stream carries 1. reset
		/// disposes and clears the 4, the move loop adds 1, and items.Count ends at 1.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList tmp_list = null;
			field = m_field_list[0];
			level = field.int32_value;
			field = m_field_list[1];
			validate = field.int32_value;
			field = m_field_list[2];
			tmp_list = field.object_value as System.Collections.IList;
			// Detaching the slot lets the next reset bind it back to items rather than clearing
			// this decoded list.
			field.object_value = null;
			if(tmp_list != null){
				for(int i=0;i<tmp_list.Count;i++){
					items.Add(tmp_list[i] as ProtoItem);
				}
				tmp_list.Clear();
			}
		}
	}

	/// <summary>
	/// Six int32 slots, indices 0 to 5, with no nested members.
	/// </summary>
	public class ProtoDailyRecord : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoDailyRecord(){
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			value = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			has_reward = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_over = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			curr_value = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			sort = 0;
		}
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoDailyRecord>("ProtoDailyRecord", this);}
		public int id;
		public int value;
		public int has_reward;
		public int is_over;
		public int curr_value;
		public int sort;
		/// <summary>
		/// Copies members into slots 0 to 5 before streaming; the slot order is the declaration
		/// order.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = id;
			m_field_list[1].int32_value = value;
			m_field_list[2].int32_value = has_reward;
			m_field_list[3].int32_value = is_over;
			m_field_list[4].int32_value = curr_value;
			m_field_list[5].int32_value = sort;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset, decode, then read back each int32 slot by the same index Serialize used.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int32_value;
			field = m_field_list[1];
			value = field.int32_value;
			field = m_field_list[2];
			has_reward = field.int32_value;
			field = m_field_list[3];
			is_over = field.int32_value;
			field = m_field_list[4];
			curr_value = field.int32_value;
			field = m_field_list[5];
			sort = field.int32_value;
		}
	}

	/// <summary>
	/// One int64 slot at index 0 for role_id and thirty int32 slots at indices 1 to 30, all flat.
	/// ProtoAreaRole holds one of these as its nested shape.
	/// </summary>
	public class ProtoRoleShape : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoRoleShape(){
			// Must cover indices 0 through 30, the highest slot used in reset and both
			// serializers.
			m_field_size = 31;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			// role_id is a long and goes through int64_value in reset, Serialize and Deserialize
			// alike.
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			label = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			weapon = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			clothes = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			wing = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			god_weapon = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			mount_shape = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			sword_pool = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			tian_gang = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_id = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_color = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			transfer_id = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			hickty_id = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			goder_shape = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes_id = 0;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon_id = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_headdress_id = 0;
			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			military_rank = 0;
			field = m_field_list[22];
			field.field_type = 1;
			field.int32_value = 0;
			servant_shape = 0;
			field = m_field_list[23];
			field.field_type = 1;
			field.int32_value = 0;
			ser_weapon = 0;
			field = m_field_list[24];
			field.field_type = 1;
			field.int32_value = 0;
			ser_mount = 0;
			field = m_field_list[25];
			field.field_type = 1;
			field.int32_value = 0;
			ser_wing = 0;
			field = m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			fairy_shape = 0;
			field = m_field_list[27];
			field.field_type = 1;
			field.int32_value = 0;
			spoor_shape = 0;
			field = m_field_list[28];
			field.field_type = 1;
			field.int32_value = 0;
			mw_shape = 0;
			field = m_field_list[29];
			field.field_type = 1;
			field.int32_value = 0;
			fairy_id = 0;
			field = m_field_list[30];
			field.field_type = 1;
			field.int32_value = 0;
			longmai_shape = 0;
		}
		/// <summary>
		/// ProtoAreaRole.Deserialize calls this on its previous shape before taking the decoded
		/// one.
		/// </summary>
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoRoleShape>("ProtoRoleShape", this);}
		public long role_id;
		public int label;
		public int weapon;
		public int clothes;
		public int fashion_weapon;
		public int fashion_clothes;
		public int career;
		public int sex;
		public int wing;
		public int god_weapon;
		public int mount_shape;
		public int sword_pool;
		public int tian_gang;
		public int fashion_id;
		public int fashion_color;
		public int transfer_id;
		public int hickty_id;
		public int goder_shape;
		public int fashion_clothes_id;
		public int fashion_weapon_id;
		public int fashion_headdress_id;
		public int military_rank;
		public int servant_shape;
		public int ser_weapon;
		public int ser_mount;
		public int ser_wing;
		public int fairy_shape;
		public int spoor_shape;
		public int mw_shape;
		public int fairy_id;
		public int longmai_shape;
		/// <summary>
		/// Copies all 31 members into their slots by index, then lets serialize_stream write them.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = label;
			m_field_list[2].int32_value = weapon;
			m_field_list[3].int32_value = clothes;
			m_field_list[4].int32_value = fashion_weapon;
			m_field_list[5].int32_value = fashion_clothes;
			m_field_list[6].int32_value = career;
			m_field_list[7].int32_value = sex;
			m_field_list[8].int32_value = wing;
			m_field_list[9].int32_value = god_weapon;
			m_field_list[10].int32_value = mount_shape;
			m_field_list[11].int32_value = sword_pool;
			m_field_list[12].int32_value = tian_gang;
			m_field_list[13].int32_value = fashion_id;
			m_field_list[14].int32_value = fashion_color;
			m_field_list[15].int32_value = transfer_id;
			m_field_list[16].int32_value = hickty_id;
			m_field_list[17].int32_value = goder_shape;
			m_field_list[18].int32_value = fashion_clothes_id;
			m_field_list[19].int32_value = fashion_weapon_id;
			m_field_list[20].int32_value = fashion_headdress_id;
			m_field_list[21].int32_value = military_rank;
			m_field_list[22].int32_value = servant_shape;
			m_field_list[23].int32_value = ser_weapon;
			m_field_list[24].int32_value = ser_mount;
			m_field_list[25].int32_value = ser_wing;
			m_field_list[26].int32_value = fairy_shape;
			m_field_list[27].int32_value = spoor_shape;
			m_field_list[28].int32_value = mw_shape;
			m_field_list[29].int32_value = fairy_id;
			m_field_list[30].int32_value = longmai_shape;
			serialize_stream(stream);
		}
		/// <summary>
		/// After reset and unserialize_stream, reads index 0 as int64 and indices 1 to 30 as int32
		/// into the matching members.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			label = field.int32_value;
			field = m_field_list[2];
			weapon = field.int32_value;
			field = m_field_list[3];
			clothes = field.int32_value;
			field = m_field_list[4];
			fashion_weapon = field.int32_value;
			field = m_field_list[5];
			fashion_clothes = field.int32_value;
			field = m_field_list[6];
			career = field.int32_value;
			field = m_field_list[7];
			sex = field.int32_value;
			field = m_field_list[8];
			wing = field.int32_value;
			field = m_field_list[9];
			god_weapon = field.int32_value;
			field = m_field_list[10];
			mount_shape = field.int32_value;
			field = m_field_list[11];
			sword_pool = field.int32_value;
			field = m_field_list[12];
			tian_gang = field.int32_value;
			field = m_field_list[13];
			fashion_id = field.int32_value;
			field = m_field_list[14];
			fashion_color = field.int32_value;
			field = m_field_list[15];
			transfer_id = field.int32_value;
			field = m_field_list[16];
			hickty_id = field.int32_value;
			field = m_field_list[17];
			goder_shape = field.int32_value;
			field = m_field_list[18];
			fashion_clothes_id = field.int32_value;
			field = m_field_list[19];
			fashion_weapon_id = field.int32_value;
			field = m_field_list[20];
			fashion_headdress_id = field.int32_value;
			field = m_field_list[21];
			military_rank = field.int32_value;
			field = m_field_list[22];
			servant_shape = field.int32_value;
			field = m_field_list[23];
			ser_weapon = field.int32_value;
			field = m_field_list[24];
			ser_mount = field.int32_value;
			field = m_field_list[25];
			ser_wing = field.int32_value;
			field = m_field_list[26];
			fairy_shape = field.int32_value;
			field = m_field_list[27];
			spoor_shape = field.int32_value;
			field = m_field_list[28];
			mw_shape = field.int32_value;
			field = m_field_list[29];
			fairy_id = field.int32_value;
			field = m_field_list[30];
			longmai_shape = field.int32_value;
		}
	}

	/// <summary>
	/// Two int64 slots (id and tick), three int32 slots, one string slot and a nested ProtoPairMap
	/// at index 6.
	/// </summary>
	public class ProtoThreeObj : ProtoMessage, IDisposable, IObjectInPool {
		public ProtoThreeObj(){
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset(){
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			value = 0;
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			tick = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			sub = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			sub2 = 0;
			field = m_field_list[6];
			field.field_type = 8;
			field.field_type_name = "ProtoPairMap";
			// As with shape_info in ProtoAreaRole, the initializer makes sub_map non-null at
			// construction. The factory is called here only after Deserialize has left sub_map
			// null.
			if(sub_map != null){
				sub_map.reset();
			}
			else{
				sub_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
			}
			// Slot and member share one map until Deserialize detaches the slot.
			field.object_value = sub_map;
		}
		public void Dispose(){ProtoFactory.Instance().recycle_instance<ProtoThreeObj>("ProtoThreeObj", this);}
		public long id;
		public int value;
		public long tick;
		public int sub;
		public string name = "";
		public int sub2;
		/// <summary>
		/// Created before the constructor body, so the first reset resets this map instead of
		/// making another.
		/// </summary>
		public ProtoPairMap sub_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
		/// <summary>
		/// tick goes to an int64 slot like id, and sub_map is stored by reference before streaming.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int64_value = id;
			m_field_list[1].int32_value = value;
			m_field_list[2].int64_value = tick;
			m_field_list[3].int32_value = sub;
			m_field_list[4].string_value = name;
			m_field_list[5].int32_value = sub2;
			m_field_list[6].object_value = sub_map;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset, decode, then copy back. Slots 0 and 2 are read as int64, slot 4 as a string and
		/// slot 6 as the nested map.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			id = field.int64_value;
			field = m_field_list[1];
			value = field.int32_value;
			field = m_field_list[2];
			tick = field.int64_value;
			field = m_field_list[3];
			sub = field.int32_value;
			field = m_field_list[4];
			name = field.string_value;
			field = m_field_list[5];
			sub2 = field.int32_value;
			field = m_field_list[6];
			// The previous map is disposed and replaced by the decoded one, then the slot is set
			// to null so the next reset rebinds it to sub_map. A slot value that is not a
			// ProtoPairMap leaves sub_map null.
			if(sub_map != null){
				sub_map.Dispose();
			}
			sub_map = field.object_value as ProtoPairMap;
			field.object_value = null;
		}
	}
}
