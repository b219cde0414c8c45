/*
 * Defines pooled network message classes that move values between public fields and an indexed
 * list of ProtoField slots, m_field_list, which each class inherits from ProtoMessage. Each
 * constructor sets m_field_size, calls init_fields and then reset, which writes a type code into
 * every slot and sets both the slot and its field to zero or empty. Serialize copies the public
 * fields into their slots and then calls serialize_stream. Deserialize calls reset, lets
 * unserialize_stream fill the slots, and copies the slot values back into the fields. Dispose
 * passes the instance to ProtoFactory.recycle_instance, with the class name as the key.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
					//i:50100649
					//请求战盟列表返回
	//name:S2C_GET_LEAGUE_LIST
	public class Proto50100649 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// This is slot 0 in m_field_list. Each field below owns the slot whose index matches its
		/// place in reset, Serialize and Deserialize. Adding a field means using a new index in all
		/// three methods and raising m_field_size.
		/// </summary>
		public int open_times = new int();		//玩家今天打开次数[optional]
		public int donate_amount = new int();		//玩家今天捐赠次数[optional]
		public int average_level = new int();		//玩家[optional]
		public int open_state = new int();		//招人状态[optional]
		public int left_time = new int();		//倒计时 秒[optional]
		public int max_amount = new int();		//主神殿等级[optional]
		public int rights = new int();		//玩家权限[optional]
		public string name = "";		//被发起人名字[optional]
		/// <summary>
		/// This is the only 64-bit field in the class, so it goes through int64_value with type
		/// code 2 instead of int32_value like the fields above it.
		/// </summary>
		public long opener = new long();		//被发起人fd[optional]
			
		/// <summary>
		/// The order matters. m_field_size is set before init_fields, and reset indexes
		/// m_field_list from 0 to 8, so reset is called only after init_fields.
		/// </summary>
		public Proto50100649() {
			m_field_size = 9;
			init_fields();
			reset();
		}
		
		/// <summary>
		/// Writes a type code into every slot, sets the slot to zero or empty, and zeroes the
		/// matching field so slot and field agree. Throughout this file, code 1 goes with
		/// int32_value, 2 with int64_value and 7 with string_value.
		/// </summary>
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//open_times
			__field.field_type = 1;
			__field.int32_value = 0;
			open_times = 0;
			__field = m_field_list[1];	//donate_amount
			__field.field_type = 1;
			__field.int32_value = 0;
			donate_amount = 0;
			__field = m_field_list[2];	//average_level
			__field.field_type = 1;
			__field.int32_value = 0;
			average_level = 0;
			__field = m_field_list[3];	//open_state
			__field.field_type = 1;
			__field.int32_value = 0;
			open_state = 0;
			__field = m_field_list[4];	//left_time
			__field.field_type = 1;
			__field.int32_value = 0;
			left_time = 0;
			__field = m_field_list[5];	//max_amount
			__field.field_type = 1;
			__field.int32_value = 0;
			max_amount = 0;
			__field = m_field_list[6];	//rights
			__field.field_type = 1;
			__field.int32_value = 0;
			rights = 0;
			__field = m_field_list[7];	//name
			__field.field_type = 7;
			// Strings reset to "" rather than null, so right after reset neither name nor its slot
			// is null.
			__field.string_value = "";
			name = "";
			__field = m_field_list[8];	//opener
			__field.field_type = 2;
			__field.int64_value = 0L;
			opener = 0L;
		}

		/// <summary>
		/// Passes this instance and its class name, as a string key, to
		/// ProtoFactory.recycle_instance. The fields are not reset here; their values stay on the
		/// object until the constructor or Deserialize next calls reset. Renaming the class means
		/// changing this key string as well.
		/// </summary>
		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto50100649>("Proto50100649",this);
		}

		/// <summary>
		/// serialize_stream receives only the stream, so each slot is first refreshed from its
		/// public field. A field changed after this call does not change what was already written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = open_times;
			m_field_list[1].int32_value = donate_amount;
			m_field_list[2].int32_value = average_level;
			m_field_list[3].int32_value = open_state;
			m_field_list[4].int32_value = left_time;
			m_field_list[5].int32_value = max_amount;
			m_field_list[6].int32_value = rights;
			m_field_list[7].string_value = name;
			m_field_list[8].int64_value = opener;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset runs before unserialize_stream. Any slot the stream does not write therefore reads
		/// back as 0, 0L or "" instead of a value from an earlier message. For example, if an
		/// earlier message left rights at 3 and the new data carries no rights value, rights ends
		/// as 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			// The copy-back below overwrites every public field from its slot, using the same
			// index order as Serialize.
			ProtoField __field = null;
			__field = m_field_list[0];	//open_times
			open_times = __field.int32_value;
			__field = m_field_list[1];	//donate_amount
			donate_amount = __field.int32_value;
			__field = m_field_list[2];	//average_level
			average_level = __field.int32_value;
			__field = m_field_list[3];	//open_state
			open_state = __field.int32_value;
			__field = m_field_list[4];	//left_time
			left_time = __field.int32_value;
			__field = m_field_list[5];	//max_amount
			max_amount = __field.int32_value;
			__field = m_field_list[6];	//rights
			rights = __field.int32_value;
			__field = m_field_list[7];	//name
			name = __field.string_value;
			__field = m_field_list[8];	//opener
			opener = __field.int64_value;
		}
	}
					//i:10100650
					//刷新玩家血护符根数
	//name:C2S_REFRESH_PLAYER_FEED
	public class Proto10100650 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// Two int32 fields sit in slots 0 and 1. If a caller never sets one, it keeps the 0 that
		/// reset gave it.
		/// </summary>
		public int item_id = new int();		//道具ID[optional]
		public int feed_num = new int();		//培养根数[optional]
			
		/// <summary>
		/// The m_field_size of 2 matches the two slots that reset, Serialize and Deserialize use.
		/// </summary>
		public Proto10100650() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//item_id
			__field.field_type = 1;
			__field.int32_value = 0;
			item_id = 0;
			__field = m_field_list[1];	//feed_num
			__field.field_type = 1;
			__field.int32_value = 0;
			feed_num = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10100650>("Proto10100650",this);
		}

		/// <summary>
		/// Writes item_id to slot 0 and feed_num to slot 1 before serialize_stream. Swapping these
		/// indexes would swap the two values in the output.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = feed_num;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Same sequence as the other messages: reset, then fill the slots from the stream, then
		/// copy back slots 0 and 1.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//item_id
			item_id = __field.int32_value;
			__field = m_field_list[1];	//feed_num
			feed_num = __field.int32_value;
		}
	}
					//i:10100651
					//神兽召唤请求
	//name:C2S_SUMMON_BEAST
	public class Proto10100651 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// summon_type and role_id occupy slots 0 and 1. Both reset to 0, so a message built
		/// without setting them holds 0 in both slots.
		/// </summary>
		public int summon_type = new int();		//召唤类型[optional]
		public int role_id = new int();		//穿戴目标[optional]
			
		/// <summary>
		/// Two slots. The constructor leaves both fields at 0 through reset.
		/// </summary>
		public Proto10100651() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//summon_type
			__field.field_type = 1;
			__field.int32_value = 0;
			summon_type = 0;
			__field = m_field_list[1];	//role_id
			__field.field_type = 1;
			__field.int32_value = 0;
			role_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10100651>("Proto10100651",this);
		}

		/// <summary>
		/// The fields are pushed into slots 0 and 1 in declaration order before serialize_stream
		/// runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = summon_type;
			m_field_list[1].int32_value = role_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//summon_type
			summon_type = __field.int32_value;
			__field = m_field_list[1];	//role_id
			role_id = __field.int32_value;
		}
	}
					//i:11405001
					//玩法时光机
	//name:C2S_TEMPORAL_WORKSHOP
	public class Proto11405001 : ProtoMessage,IDisposable,IObjectInPool{
		public int cycle_id = new int();		//时光机[optional]
		public int enter_type = new int();		//玩法时光机[optional]
		/// <summary>
		/// is_reset is an ordinary int32 slot (slot 2). reset gives it 0, and nothing in this class
		/// interprets its value beyond copying it.
		/// </summary>
		public int is_reset = new int();		//是否初始化 001不初始化[optional]
			
		/// <summary>
		/// The three slots match the three fields, in declaration order.
		/// </summary>
		public Proto11405001() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//cycle_id
			__field.field_type = 1;
			__field.int32_value = 0;
			cycle_id = 0;
			__field = m_field_list[1];	//enter_type
			__field.field_type = 1;
			__field.int32_value = 0;
			enter_type = 0;
			__field = m_field_list[2];	//is_reset
			__field.field_type = 1;
			__field.int32_value = 0;
			is_reset = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto11405001>("Proto11405001",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = cycle_id;
			m_field_list[1].int32_value = enter_type;
			m_field_list[2].int32_value = is_reset;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Because reset runs first, a cycle_id, enter_type or is_reset that the stream does not
		/// write comes back as 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//cycle_id
			cycle_id = __field.int32_value;
			__field = m_field_list[1];	//enter_type
			enter_type = __field.int32_value;
			__field = m_field_list[2];	//is_reset
			is_reset = __field.int32_value;
		}
	}
					//i:51405001
					//通知客户端显示玩法界面
	//name:S2C_DAILY_GAME
	public class Proto51405001 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// Four int32 slots in declaration order, from chest_sum at 0 to cycle_id at 3.
		/// </summary>
		public int chest_sum = new int();		//时光宝箱数量[optional]
		public int activity_id = new int();		//玩法类型[optional]
		public int enter_type = new int();		//玩法时光机[optional]
		/// <summary>
		/// cycle_id is slot 3 here but slot 0 in Proto11405001, so slot indexes belong to each
		/// class and cannot be carried from one message type to another.
		/// </summary>
		public int cycle_id = new int();		//时光机[optional]
			
		public Proto51405001() {
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//chest_sum
			__field.field_type = 1;
			__field.int32_value = 0;
			chest_sum = 0;
			__field = m_field_list[1];	//activity_id
			__field.field_type = 1;
			__field.int32_value = 0;
			activity_id = 0;
			__field = m_field_list[2];	//enter_type
			__field.field_type = 1;
			__field.int32_value = 0;
			enter_type = 0;
			__field = m_field_list[3];	//cycle_id
			__field.field_type = 1;
			__field.int32_value = 0;
			cycle_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto51405001>("Proto51405001",this);
		}

		/// <summary>
		/// Copies the four fields into slots 0 to 3, then hands off to serialize_stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = chest_sum;
			m_field_list[1].int32_value = activity_id;
			m_field_list[2].int32_value = enter_type;
			m_field_list[3].int32_value = cycle_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//chest_sum
			chest_sum = __field.int32_value;
			__field = m_field_list[1];	//activity_id
			activity_id = __field.int32_value;
			__field = m_field_list[2];	//enter_type
			enter_type = __field.int32_value;
			__field = m_field_list[3];	//cycle_id
			cycle_id = __field.int32_value;
		}
	}
					//i:80400400
					//显示场景物品
	//name:S2C_SHOW_SCENE_GADET
	public class Proto80400400 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// A single-slot message: m_field_size is 1, and chest_id lives in slot 0 with type code 1.
		/// </summary>
		public int chest_id = new int();		//物品ID[optional]
			
		public Proto80400400() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//chest_id
			__field.field_type = 1;
			__field.int32_value = 0;
			chest_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80400400>("Proto80400400",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = chest_id;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Reads chest_id back from slot 0 after the reset-then-fill sequence.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//chest_id
			chest_id = __field.int32_value;
		}
	}
					//i:80400407
					//通知战斗位索引
	//name:S2C_BATTLE_RET_ROLE_SIT_LIST
	public class Proto80400407 : ProtoMessage,IDisposable,IObjectInPool{
		public int chests_num = new int();		//已插入血秘石根数[optional]
		/// <summary>
		/// A repeated int32 field. The list object itself is what sits in slot 1's object_value,
		/// not a copy, so the slot and the field share one list until Deserialize separates them.
		/// </summary>
		public List<int> chests_list = new List<int>();		//阵法格子列表[optional]
			
		public Proto80400407() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//chests_num
			__field.field_type = 1;
			__field.int32_value = 0;
			chests_num = 0;
			__field = m_field_list[1];	//chests_list
			// Type code 101 is used for a list slot. There is no scalar value to zero here, only
			// lists to empty.
			__field.field_type = 101;	//int32
			chests_list.Clear();
			// If the slot holds no list yet (a new object, or one whose slot Deserialize set to
			// null), the public list is linked in. Otherwise the list already in the slot is
			// emptied; that may be chests_list itself or a list left by an earlier
			// unserialize_stream.
			if(__field.object_value == null){
				__field.object_value = chests_list;
			} else {
				(__field.object_value as IList).Clear();
			}
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80400407>("Proto80400407",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = chests_num;
			// Links the current public list into the slot again, because Deserialize leaves the
			// slot null and a caller may have assigned a different list to chests_list.
			m_field_list[1].object_value = chests_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//chests_num
			chests_num = __field.int32_value;
			__field = m_field_list[1];	//chests_list
			// Takes over whatever list unserialize_stream left in the slot. If that object is not
			// a List<int>, the as cast gives null. The slot is then set to null, so only the field
			// refers to the list, and the next reset links it back in.
			chests_list = __field.object_value as List<int>;
			__field.object_value = null;
		}
	}
					//i:80405002
					//通知打开时光宝箱
	//name:S2C_OPEN_DAILY_GAME
	public class Proto80405002 : ProtoMessage,IDisposable,IObjectInPool{
		public int chests_sum = new int();		//评选血秘石数量[optional]
		/// <summary>
		/// Handled like the list in Proto80400407. Slot 1 shares the chests_list object by
		/// reference, and Deserialize swaps in the list that the stream produced.
		/// </summary>
		public List<int> chests_list = new List<int>();		//Chest_id列表[optional]
			
		public Proto80405002() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//chests_sum
			__field.field_type = 1;
			__field.int32_value = 0;
			chests_sum = 0;
			__field = m_field_list[1];	//chests_list
			// Type code 101 marks this as a list slot, so reset empties lists instead of writing
			// int32_value.
			__field.field_type = 101;	//int32
			chests_list.Clear();
			// The first reset links chests_list into the empty slot. Later resets clear the list
			// found in the slot.
			if(__field.object_value == null){
				__field.object_value = chests_list;
			} else {
				(__field.object_value as IList).Clear();
			}
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80405002>("Proto80405002",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = chests_sum;
			// Serialize always puts the current chests_list into the slot, even when the slot
			// already holds it.
			m_field_list[1].object_value = chests_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//chests_sum
			chests_sum = __field.int32_value;
			__field = m_field_list[1];	//chests_list
			// After this line chests_list refers to the deserialized list, and the slot holds
			// nothing until the next reset or Serialize.
			chests_list = __field.object_value as List<int>;
			__field.object_value = null;
		}
	}
					//i:80405011
					//最新的题
	//name:S2C_QUIZ_NEXT_TOPIC
	public class Proto80405011 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// Combines a string slot (slot 0, code 7) with two int32 slots. topic_desc resets to ""
		/// and is read back from string_value.
		/// </summary>
		public string topic_desc = "";		//题目和选项[optional]
		public int cur_stage = new int();		//小题[optional]
		public int left_time = new int();		//答题剩余时间[optional]
			
		public Proto80405011() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//topic_desc
			__field.field_type = 7;
			__field.string_value = "";
			topic_desc = "";
			__field = m_field_list[1];	//cur_stage
			__field.field_type = 1;
			__field.int32_value = 0;
			cur_stage = 0;
			__field = m_field_list[2];	//left_time
			__field.field_type = 1;
			__field.int32_value = 0;
			left_time = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80405011>("Proto80405011",this);
		}

		/// <summary>
		/// Slot 0 gets the string, and slots 1 and 2 get the integers, matching the type codes set
		/// in reset.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].string_value = topic_desc;
			m_field_list[1].int32_value = cur_stage;
			m_field_list[2].int32_value = left_time;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// A stream without topic_desc leaves it as "" because reset ran first.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//topic_desc
			topic_desc = __field.string_value;
			__field = m_field_list[1];	//cur_stage
			cur_stage = __field.int32_value;
			__field = m_field_list[2];	//left_time
			left_time = __field.int32_value;
		}
	}
					//i:80405013
					//显示选择的答案
	//name:S2C_SHOW_QUIZ_RESULT
	public class Proto80405013 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// The only slot, slot 0, is an int32. Any integer the stream carries is copied as-is; no
		/// range check is applied here.
		/// </summary>
		public int answer_id = new int();		//答案结果 1 对 0错 [optional]
			
		public Proto80405013() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//answer_id
			__field.field_type = 1;
			__field.int32_value = 0;
			answer_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80405013>("Proto80405013",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = answer_id;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Restores answer_id from slot 0 after reset and unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//answer_id
			answer_id = __field.int32_value;
		}
	}
					//i:10100653
					//客户端查看盟
	//name:C2S_VIEW_OTHER_LEAGUE
	public class Proto10100653 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// league_index is 64-bit, so its only slot uses code 2 and int64_value, with 0L as the
		/// reset value.
		/// </summary>
		public long league_index = new long();		//盟[optional]
			
		public Proto10100653() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//league_index
			__field.field_type = 2;
			__field.int64_value = 0L;
			league_index = 0L;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10100653>("Proto10100653",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int64_value = league_index;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Reads int64_value, not int32_value, so the full 64-bit value reaches league_index.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//league_index
			league_index = __field.int64_value;
		}
	}
					//i:50100653
					//返回盟信息
	//name:S2C_VIEW_OTHER_LEAGUE
	public class Proto50100653 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// A repeated message field of ProtoLeagueMember objects. reset calls Dispose on each
		/// member, so a caller still holding a member after the next reset or Deserialize holds an
		/// object that has already been passed to Dispose.
		/// </summary>
		public List<ProtoLeagueMember> member_set = new List<ProtoLeagueMember>();		//成员列表[optional]
		public long league_index = new long();		//index唯一表示[optional]
		public string league_name = "";		//战盟名称[optional]
		public string leader_name = "";		//队长名字[optional]
		public int league_count = new int();		//全部人数[optional]
		public int league_rank = new int();		//战盟排名[optional]
		public int league_lvl = new int();		//盟等级[optional]
		public int league_force = new int();		//全盟战力[optional]
		public int flag_lvl = new int();		//额外利益标示1 开启[optional]
		public string intro = "";		//描述说明[optional]
			
		public Proto50100653() {
			m_field_size = 10;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//member_set
			// Code 108 marks a list of nested messages. field_type_name records ProtoLeagueMember
			// as the element type next to the code.
			__field.field_type = 108;	//message
			__field.field_type_name = "ProtoLeagueMember";
			// Each member is disposed before the list is cleared. A null or empty member_set skips
			// this loop.
			if(this.member_set != null && this.member_set.Count > 0){
				for (int i = 0; i < member_set.Count; i++) {
					member_set[i].Dispose();
				}
				member_set.Clear();
			}
			// Same slot-linking rule as for the int lists. An empty slot gets member_set, and a
			// slot that already holds a list has that list cleared.
			if(__field.object_value == null){
				__field.object_value = member_set;
			} else {
				(__field.object_value as IList).Clear();
			}
			__field = m_field_list[1];	//league_index
			__field.field_type = 2;
			__field.int64_value = 0L;
			league_index = 0L;
			__field = m_field_list[2];	//league_name
			__field.field_type = 7;
			__field.string_value = "";
			league_name = "";
			__field = m_field_list[3];	//leader_name
			__field.field_type = 7;
			__field.string_value = "";
			leader_name = "";
			__field = m_field_list[4];	//league_count
			__field.field_type = 1;
			__field.int32_value = 0;
			league_count = 0;
			__field = m_field_list[5];	//league_rank
			__field.field_type = 1;
			__field.int32_value = 0;
			league_rank = 0;
			__field = m_field_list[6];	//league_lvl
			__field.field_type = 1;
			__field.int32_value = 0;
			league_lvl = 0;
			__field = m_field_list[7];	//league_force
			__field.field_type = 1;
			__field.int32_value = 0;
			league_force = 0;
			__field = m_field_list[8];	//flag_lvl
			__field.field_type = 1;
			__field.int32_value = 0;
			flag_lvl = 0;
			__field = m_field_list[9];	//intro
			__field.field_type = 7;
			__field.string_value = "";
			intro = "";
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto50100653>("Proto50100653",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			// member_set is placed into slot 0 by reference before serialize_stream runs,
			// alongside the nine scalar slots.
			m_field_list[0].object_value = member_set;
			m_field_list[1].int64_value = league_index;
			m_field_list[2].string_value = league_name;
			m_field_list[3].string_value = leader_name;
			m_field_list[4].int32_value = league_count;
			m_field_list[5].int32_value = league_rank;
			m_field_list[6].int32_value = league_lvl;
			m_field_list[7].int32_value = league_force;
			m_field_list[8].int32_value = flag_lvl;
			m_field_list[9].string_value = intro;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Unlike the int-list messages, member_set keeps its own list object, and the decoded
		/// members are copied into it.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			IList __list = null;
			__field = m_field_list[0];	//member_set
			// The slot's list is detached first. Its elements are appended to member_set, which
			// reset has already emptied, and the detached list is then cleared. For example, a
			// slot list of three members leaves member_set with those three and the slot list
			// empty.
			__list = __field.object_value as IList;
			__field.object_value = null;
			if(__list != null){
				for (int i = 0; i < __list.Count; i++) {
					// The as cast yields null for an element that is not a ProtoLeagueMember, and
					// that null is still added to member_set.
					member_set.Add(__list[i] as ProtoLeagueMember);
				}
				// Clearing the detached list leaves member_set as the only list holding these
				// members.
				__list.Clear();
			}
			__field = m_field_list[1];	//league_index
			league_index = __field.int64_value;
			__field = m_field_list[2];	//league_name
			league_name = __field.string_value;
			__field = m_field_list[3];	//leader_name
			leader_name = __field.string_value;
			__field = m_field_list[4];	//league_count
			league_count = __field.int32_value;
			__field = m_field_list[5];	//league_rank
			league_rank = __field.int32_value;
			__field = m_field_list[6];	//league_lvl
			league_lvl = __field.int32_value;
			__field = m_field_list[7];	//league_force
			league_force = __field.int32_value;
			__field = m_field_list[8];	//flag_lvl
			flag_lvl = __field.int32_value;
			__field = m_field_list[9];	//intro
			intro = __field.string_value;
		}
	}
					//i:81405001
					//领取玩法奖励1时光宝箱，2闯关奖励，3积分
	//name:C2S_EXTRACT_DAILY_BOX
	public class Proto81405001 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// A single int32 slot holding award_id, reset to 0.
		/// </summary>
		public int award_id = new int();		//奖励ID[optional]
			
		public Proto81405001() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//award_id
			__field.field_type = 1;
			__field.int32_value = 0;
			award_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto81405001>("Proto81405001",this);
		}

		/// <summary>
		/// Writes award_id to slot 0, then serializes.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = award_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//award_id
			award_id = __field.int32_value;
		}
	}
					//i:81405003
					//收集血秘石
	//name:C2S_COLLECT_BLOODSTONE
	public class Proto81405003 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// A single int32 slot; collect_num resets to 0 and is read back from int32_value.
		/// </summary>
		public int collect_num = new int();		//收集数量[optional]
			
		public Proto81405003() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//collect_num
			__field.field_type = 1;
			__field.int32_value = 0;
			collect_num = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto81405003>("Proto81405003",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = collect_num;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// collect_num comes from slot 0, or stays 0 if the stream leaves that slot untouched.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//collect_num
			collect_num = __field.int32_value;
		}
	}
					//i:80100502
					//排名表
	//name:S2C_VIEW_CAMP_LEAGUE_RANK
	public class Proto80100502 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// Five int32 slots in declaration order: camp_rank at 0 through camp_reward at 4.
		/// </summary>
		public int camp_rank = new int();		//阵营排名[optional]
		public int self_rank = new int();		//我的排名[optional]
		public int self_score = new int();		//我的积分[optional]
		public int self_reward = new int();		//我的奖励进度[optional]
		public int camp_reward = new int();		//阵营奖励进度[optional]
			
		public Proto80100502() {
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//camp_rank
			__field.field_type = 1;
			__field.int32_value = 0;
			camp_rank = 0;
			__field = m_field_list[1];	//self_rank
			__field.field_type = 1;
			__field.int32_value = 0;
			self_rank = 0;
			__field = m_field_list[2];	//self_score
			__field.field_type = 1;
			__field.int32_value = 0;
			self_score = 0;
			__field = m_field_list[3];	//self_reward
			__field.field_type = 1;
			__field.int32_value = 0;
			self_reward = 0;
			__field = m_field_list[4];	//camp_reward
			__field.field_type = 1;
			__field.int32_value = 0;
			camp_reward = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80100502>("Proto80100502",this);
		}

		/// <summary>
		/// The five fields go into slots 0 to 4 in the order they are declared.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = camp_rank;
			m_field_list[1].int32_value = self_rank;
			m_field_list[2].int32_value = self_score;
			m_field_list[3].int32_value = self_reward;
			m_field_list[4].int32_value = camp_reward;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//camp_rank
			camp_rank = __field.int32_value;
			__field = m_field_list[1];	//self_rank
			self_rank = __field.int32_value;
			__field = m_field_list[2];	//self_score
			self_score = __field.int32_value;
			__field = m_field_list[3];	//self_reward
			self_reward = __field.int32_value;
			__field = m_field_list[4];	//camp_reward
			camp_reward = __field.int32_value;
		}
	}
					//i:11400625
					//使用未知宝箱
	//name:C2S_DELETE_MIRROR_REQ
	public class Proto11400625 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// In this class the list field is slot 0 rather than slot 1, so a list's slot index
		/// follows declaration order, not field type.
		/// </summary>
		public List<int> pkg_index = new List<int>();		//强化位置id列表[optional]
		public int rule_id = new int();		//替换规则[optional]
			
		public Proto11400625() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//pkg_index
			// pkg_index is both cleared directly and, through the slot, indirectly. When the slot
			// already holds pkg_index, the second clear finds it already empty.
			__field.field_type = 101;	//int32
			pkg_index.Clear();
			if(__field.object_value == null){
				__field.object_value = pkg_index;
			} else {
				(__field.object_value as IList).Clear();
			}
			__field = m_field_list[1];	//rule_id
			__field.field_type = 1;
			__field.int32_value = 0;
			rule_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto11400625>("Proto11400625",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			// Links pkg_index into slot 0 and rule_id into slot 1 before serialize_stream.
			m_field_list[0].object_value = pkg_index;
			m_field_list[1].int32_value = rule_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//pkg_index
			// pkg_index takes the list the stream produced; an object that is not a List<int>
			// gives null. The slot is then set to null until the next reset or Serialize links a
			// list in again.
			pkg_index = __field.object_value as List<int>;
			__field.object_value = null;
			__field = m_field_list[1];	//rule_id
			rule_id = __field.int32_value;
		}
	}
					//i:50405021
					//通知客户端当前题库善恶信息
	//name:S2C_REFRESH_QUIZ_SCORE
	public class Proto50405021 : ProtoMessage,IDisposable,IObjectInPool{
		public int right_num = new int();		//正确题数[optional]
		public int score_num = new int();		//礼券数量[optional]
		public int rank = new int();		//掉落物品[optional]
		/// <summary>
		/// The only double in this file. It travels through double_value with type code 6.
		/// </summary>
		public double exp = new double();		//获得经验[optional]
		public int used_time = new int();		//答题耗时[optional]
		public int left_time = new int();		//下题剩余时间[optional]
		public int wait_time = new int();		//下题开始时间[optional]
		public int answer = new int();		//上题是否答对[optional]
			
		public Proto50405021() {
			m_field_size = 8;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//right_num
			__field.field_type = 1;
			__field.int32_value = 0;
			right_num = 0;
			__field = m_field_list[1];	//score_num
			__field.field_type = 1;
			__field.int32_value = 0;
			score_num = 0;
			__field = m_field_list[2];	//rank
			__field.field_type = 1;
			__field.int32_value = 0;
			rank = 0;
			__field = m_field_list[3];	//exp
			// Code 6 is set with double_value = 0, matching the double field exp.
			__field.field_type = 6;
			__field.double_value = 0;
			exp = 0;
			__field = m_field_list[4];	//used_time
			__field.field_type = 1;
			__field.int32_value = 0;
			used_time = 0;
			__field = m_field_list[5];	//left_time
			__field.field_type = 1;
			__field.int32_value = 0;
			left_time = 0;
			__field = m_field_list[6];	//wait_time
			__field.field_type = 1;
			__field.int32_value = 0;
			wait_time = 0;
			__field = m_field_list[7];	//answer
			__field.field_type = 1;
			__field.int32_value = 0;
			answer = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto50405021>("Proto50405021",this);
		}

		/// <summary>
		/// Seven int32 values and one double go into slots 0 to 7. Slot 3 uses double_value, not
		/// int32_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = right_num;
			m_field_list[1].int32_value = score_num;
			m_field_list[2].int32_value = rank;
			m_field_list[3].double_value = exp;
			m_field_list[4].int32_value = used_time;
			m_field_list[5].int32_value = left_time;
			m_field_list[6].int32_value = wait_time;
			m_field_list[7].int32_value = answer;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// exp is read from double_value at slot 3; every other slot is read from int32_value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//right_num
			right_num = __field.int32_value;
			__field = m_field_list[1];	//score_num
			score_num = __field.int32_value;
			__field = m_field_list[2];	//rank
			rank = __field.int32_value;
			__field = m_field_list[3];	//exp
			exp = __field.double_value;
			__field = m_field_list[4];	//used_time
			used_time = __field.int32_value;
			__field = m_field_list[5];	//left_time
			left_time = __field.int32_value;
			__field = m_field_list[6];	//wait_time
			wait_time = __field.int32_value;
			__field = m_field_list[7];	//answer
			answer = __field.int32_value;
		}
	}
					//i:80400927
					//切换场景通知(包括传送门)
	//name:S2C_PLAYER_CHANGE_SCENE
	public class Proto80400927 : ProtoMessage,IDisposable,IObjectInPool{
		public int target_scene_id = new int();		//目标地图场景ID[optional]
		public int scene_id = new int();		//场景ID[optional]
		/// <summary>
		/// type is an ordinary int32 slot (slot 2), and its value is copied without any check.
		/// </summary>
		public int type = new int();		//1 场景转换 2 传送门[optional]
		/// <summary>
		/// posX and posY are separate int32 slots 3 and 4, each reset to 0.
		/// </summary>
		public int posX = new int();		//默认x 坐标[optional]
		public int posY = new int();		//默认y 坐标[optional]
			
		public Proto80400927() {
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//target_scene_id
			__field.field_type = 1;
			__field.int32_value = 0;
			target_scene_id = 0;
			__field = m_field_list[1];	//scene_id
			__field.field_type = 1;
			__field.int32_value = 0;
			scene_id = 0;
			__field = m_field_list[2];	//type
			__field.field_type = 1;
			__field.int32_value = 0;
			type = 0;
			__field = m_field_list[3];	//posX
			__field.field_type = 1;
			__field.int32_value = 0;
			posX = 0;
			__field = m_field_list[4];	//posY
			__field.field_type = 1;
			__field.int32_value = 0;
			posY = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto80400927>("Proto80400927",this);
		}

		/// <summary>
		/// Five int32 values go into slots 0 to 4 before serialize_stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = target_scene_id;
			m_field_list[1].int32_value = scene_id;
			m_field_list[2].int32_value = type;
			m_field_list[3].int32_value = posX;
			m_field_list[4].int32_value = posY;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// All five fields are restored from their own slots after the reset-then-fill sequence.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//target_scene_id
			target_scene_id = __field.int32_value;
			__field = m_field_list[1];	//scene_id
			scene_id = __field.int32_value;
			__field = m_field_list[2];	//type
			type = __field.int32_value;
			__field = m_field_list[3];	//posX
			posX = __field.int32_value;
			__field = m_field_list[4];	//posY
			posY = __field.int32_value;
		}
	}
					//i:10400939
					//奇遇信号脚本进度
	//name:C2S_SCRIPT_TASK_PROGRESS
	public class Proto10400939 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// script_wave_id and script_sort use slots 0 and 1, the same indexes as in Proto50400939,
		/// which adds is_get at slot 2.
		/// </summary>
		public int script_wave_id = new int();		//脚本批次id[optional]
		public int script_sort = new int();		//奖励排序[optional]
			
		public Proto10400939() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//script_wave_id
			__field.field_type = 1;
			__field.int32_value = 0;
			script_wave_id = 0;
			__field = m_field_list[1];	//script_sort
			__field.field_type = 1;
			__field.int32_value = 0;
			script_sort = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10400939>("Proto10400939",this);
		}

		/// <summary>
		/// Writes the two int32 fields into slots 0 and 1, then serializes.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = script_wave_id;
			m_field_list[1].int32_value = script_sort;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//script_wave_id
			script_wave_id = __field.int32_value;
			__field = m_field_list[1];	//script_sort
			script_sort = __field.int32_value;
		}
	}
					//i:50400939
					//通知奇遇信号进度
	//name:S2C_SCRIPT_TASK_PROGRESS
	public class Proto50400939 : ProtoMessage,IDisposable,IObjectInPool{
		public int script_wave_id = new int();		//脚本批次id[optional]
		public int script_sort = new int();		//奖励排序[optional]
		/// <summary>
		/// is_get is a plain int32 in slot 2. Its value is copied unchanged, and this class does
		/// not check it against any set of values.
		/// </summary>
		public int is_get = new int();		//1已经达成，可以领取 8已完成了[optional]
			
		public Proto50400939() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//script_wave_id
			__field.field_type = 1;
			__field.int32_value = 0;
			script_wave_id = 0;
			__field = m_field_list[1];	//script_sort
			__field.field_type = 1;
			__field.int32_value = 0;
			script_sort = 0;
			__field = m_field_list[2];	//is_get
			__field.field_type = 1;
			__field.int32_value = 0;
			is_get = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto50400939>("Proto50400939",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = script_wave_id;
			m_field_list[1].int32_value = script_sort;
			m_field_list[2].int32_value = is_get;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Restores script_wave_id, script_sort and is_get from slots 0 to 2.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//script_wave_id
			script_wave_id = __field.int32_value;
			__field = m_field_list[1];	//script_sort
			script_sort = __field.int32_value;
			__field = m_field_list[2];	//is_get
			is_get = __field.int32_value;
		}
	}
					//i:10400811
					//自动寻路
	//name:S2C_SEEK_AUTO
	public class Proto10400811 : ProtoMessage,IDisposable,IObjectInPool{
		public int scene_id = new int();		//目标场景[optional]
		public int limit_force = new int();		//场景等级限制[optional]
		/// <summary>
		/// sceret is a string slot (code 7) between int32 slots, so the slot order is int32, int32,
		/// string, int32.
		/// </summary>
		public string sceret = "";		//天颂秘诀[optional]
		public int auto_start = new int();		//开始寻路[optional]
			
		public Proto10400811() {
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//scene_id
			__field.field_type = 1;
			__field.int32_value = 0;
			scene_id = 0;
			__field = m_field_list[1];	//limit_force
			__field.field_type = 1;
			__field.int32_value = 0;
			limit_force = 0;
			__field = m_field_list[2];	//sceret
			__field.field_type = 7;
			__field.string_value = "";
			sceret = "";
			__field = m_field_list[3];	//auto_start
			__field.field_type = 1;
			__field.int32_value = 0;
			auto_start = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10400811>("Proto10400811",this);
		}

		/// <summary>
		/// Slot 2 takes string_value while the other three slots take int32_value, matching the
		/// codes set in reset.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = limit_force;
			m_field_list[2].string_value = sceret;
			m_field_list[3].int32_value = auto_start;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// A stream without sceret leaves it as "" and the other fields as 0, because reset runs
		/// first.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//scene_id
			scene_id = __field.int32_value;
			__field = m_field_list[1];	//limit_force
			limit_force = __field.int32_value;
			__field = m_field_list[2];	//sceret
			sceret = __field.string_value;
			__field = m_field_list[3];	//auto_start
			auto_start = __field.int32_value;
		}
	}
					//i:10400812
					//取消寻路
	//name:S2C_CANCEL_SEEK_AUTO
	public class Proto10400812 : ProtoMessage,IDisposable,IObjectInPool{
		/// <summary>
		/// A single int32 slot holding scene_id, reset to 0 by the constructor.
		/// </summary>
		public int scene_id = new int();		//当前场景[optional]
			
		public Proto10400812() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset(){
			ProtoField __field;
			__field = m_field_list[0];	//scene_id
			__field.field_type = 1;
			__field.int32_value = 0;
			scene_id = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Proto10400812>("Proto10400812",this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = scene_id;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// scene_id is read back from slot 0 after reset and unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];	//scene_id
			scene_id = __field.int32_value;
		}
	}

}
