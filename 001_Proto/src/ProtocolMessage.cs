/*
 * Defines pooled message classes that mirror their public members into an indexed list of
 * ProtoField slots inherited from ProtoMessage. Each constructor sets m_field_size, calls
 * init_fields and then reset, so the slot list exists before reset writes a type code and a zero
 * value into every slot. Serialize copies the members into the slots and then calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slots back
 * into the members, so each class must use the same slot index for a member in all three methods.
 * Dispose hands the instance back to the ProtoFactory pool under its class name, and reset
 * disposes the pooled elements held in message-typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto{
/// <summary>
/// Ten scalar slots in member declaration order. leader_id goes through the int64 slot and
/// leader_name through the string slot, and every other member goes through int32_value. Adding a
/// member means raising m_field_size and adding the same index to reset, Serialize and Deserialize.
/// </summary>
public class ProtoTeamInfo : ProtoMessage,System.IDisposable,IObjectInPool{

	public int team_type;
	public long leader_id;
   /// <summary>
   /// Strings start as the empty string, not null, and reset puts the empty string back. A fresh or
   /// reset object therefore never holds null here; after Deserialize the value is whatever
   /// string_value held.
   /// </summary>
   public string leader_name = "";
	public int leader_level;
	public int leader_career;
	public int level_low;
	public int level_upper;
	public int script_type;
	public int script_degree;
	public int teamer_amount;

	public ProtoTeamInfo()
	{
		// m_field_size has to be set before init_fields builds the slots. reset then indexes slots
		// 0 through 9, so the size must equal the highest index used plus one.
		m_field_size = 10;
		init_fields();
		reset();
	}

	/// <summary>
	/// Zeros both the members and their slots. It runs from the constructor and again at the start
	/// of every Deserialize, so a pooled object reused for a new message starts from zeros rather
	/// than from the values of its last use.
	/// </summary>
	public void reset()
	{
		// ProtoField is a reference type (its variables are assigned null below), so writes
		// through this alias change the entries in m_field_list directly without any copy back.
		ProtoField field;

		field = m_field_list[0];
		// Each type code is set together with the value slot it goes with. Throughout this file
		// code 1 is paired with int32_value, 2 with int64_value and 7 with string_value.
		field.field_type = 1;
		field.int32_value = 0;
		team_type = 0;

		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		leader_id = 0L;

		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		leader_name = "";

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		leader_level = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		leader_career = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		level_low = 0;

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		level_upper = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		script_type = 0;

		field = m_field_list[8];
		field.field_type = 1;
		field.int32_value = 0;
		script_degree = 0;

		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		teamer_amount = 0;

	}// end of reset

	/// <summary>
	/// Returns this instance to the factory pool instead of releasing anything. The key is the
	/// class name as a string, the same form ProtoOffsetFightPro passes to create_instance.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoTeamInfo>("ProtoTeamInfo",this);
	}

	/// <summary>
	/// Between calls the public members hold the real values and the slots may be stale. They are
	/// copied into the slots right before serialize_stream, so direct edits to the members are what
	/// gets written.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = team_type;
		m_field_list[1].int64_value = leader_id;
		m_field_list[2].string_value = leader_name;
		m_field_list[3].int32_value = leader_level;
		m_field_list[4].int32_value = leader_career;
		m_field_list[5].int32_value = level_low;
		m_field_list[6].int32_value = level_upper;
		m_field_list[7].int32_value = script_type;
		m_field_list[8].int32_value = script_degree;
		m_field_list[9].int32_value = teamer_amount;
		serialize_stream(stream);
	}

	/// <summary>
	/// reset runs first so every slot holds its type code and a zero value before
	/// unserialize_stream. If the stream leaves a slot unset, the matching member ends up 0 or
	/// empty rather than keeping a value from earlier use.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		team_type = item.int32_value;

		item = m_field_list[1];
		leader_id = item.int64_value;

		item = m_field_list[2];
		leader_name = item.string_value;

		item = m_field_list[3];
		leader_level = item.int32_value;

		item = m_field_list[4];
		leader_career = item.int32_value;

		item = m_field_list[5];
		level_low = item.int32_value;

		item = m_field_list[6];
		level_upper = item.int32_value;

		item = m_field_list[7];
		script_type = item.int32_value;

		item = m_field_list[8];
		script_degree = item.int32_value;

		item = m_field_list[9];
		teamer_amount = item.int32_value;

	}// end of Deserialize

}// end of ProtoTeamInfo


/// <summary>
/// Slot 2 is a list of nested messages. It carries type code 108 plus the element class name, and
/// the list object itself is stored in object_value rather than copied.
/// </summary>
public class ProtoTaskChapterInfo : ProtoMessage,System.IDisposable,IObjectInPool{

	public int id;
	public int rewards;
	/// <summary>
	/// The same List instance is kept for the object's whole life. reset and Deserialize empty and
	/// refill it in place, so outside references to boss_kill see the new contents.
	/// </summary>
	public List<ProtoPairObj> boss_kill = new List<ProtoPairObj>(); // BOSS击杀进度 

	public ProtoTaskChapterInfo()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		id = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		rewards = 0;

		field = m_field_list[2];
		field.field_type = 108;
		// field_type_name names the element class of the list. It uses the same class-name form
		// that each class passes to the pool in Dispose.
		field.field_type_name = "ProtoPairObj";
		// The elements are pooled messages, so each one is disposed back to the factory before the
		// list is cleared. With 3 entries, all 3 are recycled and Count drops to 0. The null check
		// lets reset run even if the public member was set to null.
		if(boss_kill != null && boss_kill.Count > 0) {
			for(int i=0; i<boss_kill.Count; ++i) {
				boss_kill[i].Dispose();
			}// end for
			boss_kill.Clear();
		}
		// object_value is null on the first reset from the constructor and again after Deserialize
		// detaches it, and in those cases the slot is pointed back at boss_kill. Otherwise it
		// already refers to a list, normally boss_kill after Serialize, and that list is just
		// emptied.
		if(field.object_value == null) {
			field.object_value = boss_kill;
		}
		else {
			(field.object_value as IList).Clear();
		}

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoTaskChapterInfo>("ProtoTaskChapterInfo",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = rewards;
		// The slot is reassigned on every write because Deserialize leaves it null. Only the
		// reference is stored, so serialize_stream sees the list's current contents.
		m_field_list[2].object_value = boss_kill;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;
		System.Collections.IList item_list = null;

		item = m_field_list[0];
		id = item.int32_value;

		item = m_field_list[1];
		rewards = item.int32_value;

		item = m_field_list[2];
		// The decoded list is taken from the slot and its elements are appended to boss_kill,
		// which reset has just emptied. For example, 2 decoded entries make boss_kill.Count 2.
		item_list = item.object_value as System.Collections.IList;
		// Detaching the slot makes the next reset reattach boss_kill instead of clearing the
		// decoded list through the else branch.
		item.object_value = null;
		if(item_list != null) {
			for(int i=0; i<item_list.Count; ++i) {
				boss_kill.Add(item_list[i] as ProtoPairObj);
			}
			// Emptying the decoded list leaves boss_kill as the only list holding the elements, so
			// the next reset is what disposes them.
			item_list.Clear();
		}

	}// end of Deserialize

}// end of ProtoTaskChapterInfo



/*
修罗战场个人排名信息 
*/
public class ProtoApoRank : ProtoMessage,System.IDisposable,IObjectInPool{

	public int rank; // 排名 
   public string name = "";// 角色名字 
	public int lvl; // 角色当前等级 
	public int kill_count; // 击杀数量 
	public int exploit; // 功勋值 

	public ProtoApoRank()
	{
		// Five scalar slots in declaration order, with name as the only string slot at index 1.
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;

		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		name = "";

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		lvl = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		kill_count = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		exploit = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoApoRank>("ProtoApoRank",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = rank;
		m_field_list[1].string_value = name;
		m_field_list[2].int32_value = lvl;
		m_field_list[3].int32_value = kill_count;
		m_field_list[4].int32_value = exploit;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		rank = item.int32_value;

		item = m_field_list[1];
		name = item.string_value;

		item = m_field_list[2];
		lvl = item.int32_value;

		item = m_field_list[3];
		kill_count = item.int32_value;

		item = m_field_list[4];
		exploit = item.int32_value;

	}// end of Deserialize

}// end of ProtoApoRank


/// <summary>
/// Slot order differs from declaration order here. table_name occupies slot 0 and time slot 1, even
/// though time is declared first. All three methods follow the slot order, so the slot index, not
/// the position of the declaration, is what has to stay in step.
/// </summary>
public class RecordChapter : ProtoMessage,System.IDisposable,IObjectInPool{

	public int time; // 下单时的时间戳 
	public string table_name = ""; // 后台计算时使用的表昵称 
	public int serial_type; // 管理流水时使用数据分布表的哪个php中return的对应key 
	/// <summary>
	/// role_id and create_role_tick are the only 64-bit slots, code 2. Every other number here goes
	/// through a 32-bit slot.
	/// </summary>
	public long role_id; // 玩家uid 
	public int server_flag; // 服务器标识：用于转档服 
	public int role_level; // 角色创建时的等级 
	public int recharge_gold; // 本次充值额度,单位元（汇率）--当前记录，可能有问题 
	public int left_gold; // 玩家账号内剩余钻石数量 
	public long create_role_tick; // 角色创建日期 
	public int chapter_id; // 章节id 
	public int chapter_number; // 章节次数 

	public RecordChapter()
	{
		m_field_size = 11;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		table_name = "";

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		time = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		serial_type = 0;

		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0L;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		server_flag = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		role_level = 0;

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		recharge_gold = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		left_gold = 0;

		field = m_field_list[8];
		field.field_type = 2;
		field.int64_value = 0;
		create_role_tick = 0L;

		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		chapter_id = 0;

		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		chapter_number = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<RecordChapter>("RecordChapter",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot 0 takes table_name and slot 1 takes time, matching reset and Deserialize. Swapping
		// these two lines would exchange the two values in the written data.
		m_field_list[0].string_value = table_name;
		m_field_list[1].int32_value = time;
		m_field_list[2].int32_value = serial_type;
		m_field_list[3].int64_value = role_id;
		m_field_list[4].int32_value = server_flag;
		m_field_list[5].int32_value = role_level;
		m_field_list[6].int32_value = recharge_gold;
		m_field_list[7].int32_value = left_gold;
		m_field_list[8].int64_value = create_role_tick;
		m_field_list[9].int32_value = chapter_id;
		m_field_list[10].int32_value = chapter_number;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		table_name = item.string_value;

		item = m_field_list[1];
		time = item.int32_value;

		item = m_field_list[2];
		serial_type = item.int32_value;

		item = m_field_list[3];
		role_id = item.int64_value;

		item = m_field_list[4];
		server_flag = item.int32_value;

		item = m_field_list[5];
		role_level = item.int32_value;

		item = m_field_list[6];
		recharge_gold = item.int32_value;

		item = m_field_list[7];
		left_gold = item.int32_value;

		item = m_field_list[8];
		create_role_tick = item.int64_value;

		item = m_field_list[9];
		chapter_id = item.int32_value;

		item = m_field_list[10];
		chapter_number = item.int32_value;

	}// end of Deserialize

}// end of RecordChapter


/// <summary>
/// The only class here with a floating-point member: slot 1 uses code 6 with double_value.
/// </summary>
public class ProtoPairDouble : ProtoMessage,System.IDisposable,IObjectInPool{

	public int obj_id;
	public double obj_value;

	public ProtoPairDouble()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		obj_id = 0;

		field = m_field_list[1];
		field.field_type = 6;
		// The double slot is zeroed with 0.0 alongside its member, following the same pattern as
		// the integer slots.
		field.double_value = 0.0;
		obj_value = 0.0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoPairDouble>("ProtoPairDouble",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = obj_id;
		m_field_list[1].double_value = obj_value;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		obj_id = item.int32_value;

		item = m_field_list[1];
		obj_value = item.double_value;

	}// end of Deserialize

}// end of ProtoPairDouble


/// <summary>
/// rm_rewards_list is a list of plain ints with type code 101. Unlike the message lists, its
/// entries need no disposing, so reset only clears it.
/// </summary>
public class ProtoInvestRWDetail : ProtoMessage,System.IDisposable,IObjectInPool{

	public int grade; // 档次 
	public List<int> rm_rewards_list = new List<int>(); // 已领取奖励的礼包list 

	public ProtoInvestRWDetail()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		grade = 0;

		field = m_field_list[1];
		field.field_type = 101;
		// Clearing the member list comes before the slot check. After Serialize the slot points at
		// this same list, so the else branch clears an already empty list.
		rm_rewards_list.Clear();
		if(field.object_value == null) {
			field.object_value = rm_rewards_list;
		}
		else {
			(field.object_value as IList).Clear();
		}

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoInvestRWDetail>("ProtoInvestRWDetail",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = grade;
		m_field_list[1].object_value = rm_rewards_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		grade = item.int32_value;

		item = m_field_list[1];
		// The decoded list object replaces the member instead of being copied into it, so
		// rm_rewards_list is a new instance after each read. A reference taken earlier is left
		// holding the old list, which reset emptied. Nulling the slot makes the next reset point
		// it at the new list.
		rm_rewards_list = item.object_value as List<int>;
		item.object_value = null;

	}// end of Deserialize

}// end of ProtoInvestRWDetail



// 分散落物投放包 
public class ProtoDropPacket : ProtoMessage,System.IDisposable,IObjectInPool{

	public int index; // 投放包编号 
	public List<ProtoThreeObj> item_set = new List<ProtoThreeObj>(); // 投放包投掷物品列表 
	public int packet_type; // 投放包类型 
	public int left_time; // 投放包剩余时间 
	public int start_pos_x; // 投放起始位置-x 
	public int start_pos_y; // 投放起始位置-y 
	public int end_pos_x; // 投放终止位置-x 
	public int end_pos_y; // 投放终止位置-y 

	public ProtoDropPacket()
	{
		// Slot 1 holds the ProtoThreeObj list between index and packet_type, so the six int
		// members after it take slots 2 through 7.
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;

		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		// Uses the same disposal rule as the other message lists: each ProtoThreeObj goes back to
		// the pool before item_set is emptied, and the slot is reattached if Deserialize had
		// detached it.
		if(item_set != null && item_set.Count > 0) {
			for(int i=0; i<item_set.Count; ++i) {
				item_set[i].Dispose();
			}// end for
			item_set.Clear();
		}
		if(field.object_value == null) {
			field.object_value = item_set;
		}
		else {
			(field.object_value as IList).Clear();
		}

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		packet_type = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		left_time = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		start_pos_x = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		start_pos_y = 0;

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		end_pos_x = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		end_pos_y = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoDropPacket>("ProtoDropPacket",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		// item_set is stored by reference in slot 1 on every write, because a previous Deserialize
		// leaves that slot null.
		m_field_list[1].object_value = item_set;
		m_field_list[2].int32_value = packet_type;
		m_field_list[3].int32_value = left_time;
		m_field_list[4].int32_value = start_pos_x;
		m_field_list[5].int32_value = start_pos_y;
		m_field_list[6].int32_value = end_pos_x;
		m_field_list[7].int32_value = end_pos_y;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;
		System.Collections.IList item_list = null;

		item = m_field_list[0];
		index = item.int32_value;

		item = m_field_list[1];
		// Entries move from the decoded list into item_set, and then the decoded list is emptied.
		// item_set alone keeps them until the next reset disposes them.
		item_list = item.object_value as System.Collections.IList;
		item.object_value = null;
		if(item_list != null) {
			for(int i=0; i<item_list.Count; ++i) {
				item_set.Add(item_list[i] as ProtoThreeObj);
			}
			item_list.Clear();
		}

		item = m_field_list[2];
		packet_type = item.int32_value;

		item = m_field_list[3];
		left_time = item.int32_value;

		item = m_field_list[4];
		start_pos_x = item.int32_value;

		item = m_field_list[5];
		start_pos_y = item.int32_value;

		item = m_field_list[6];
		end_pos_x = item.int32_value;

		item = m_field_list[7];
		end_pos_y = item.int32_value;

	}// end of Deserialize

}// end of ProtoDropPacket


/// <summary>
/// role_id is a 64-bit slot. alive, online and scene are int32 slots that are passed through
/// unchecked, so any int value round-trips.
/// </summary>
public class ProtoTeamerState : ProtoMessage,System.IDisposable,IObjectInPool{

	public long role_id;
	public int alive;
	public int online;
	public int scene;

	public ProtoTeamerState()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0L;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		alive = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		online = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		scene = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoTeamerState>("ProtoTeamerState",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = alive;
		m_field_list[2].int32_value = online;
		m_field_list[3].int32_value = scene;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		role_id = item.int64_value;

		item = m_field_list[1];
		alive = item.int32_value;

		item = m_field_list[2];
		online = item.int32_value;

		item = m_field_list[3];
		scene = item.int32_value;

	}// end of Deserialize

}// end of ProtoTeamerState


/// <summary>
/// All eight members are int32 slots copied with no range check. day_index and the 0/1 flags can
/// therefore carry any int the stream supplies.
/// </summary>
public class ProtoExpRestoredetailied : ProtoMessage,System.IDisposable,IObjectInPool{

	public int is_fixed_count; // 1  是 0 否  当天是否有固定次数 
	public int fixed_count; // 当天固定次数 
	public int fixed_total_count; // 当日固定总次数 
	public int daily_number; // 每日其余可找回次数 
	public int additional_number; // 可找回的额外次数（视频） 
	public int day_index; // 0 今天 1 昨天 2 前天 
	public int is_leaguer; // 是否月卡或者贵族 
	public int is_restore; // 是否可以找回 

	public ProtoExpRestoredetailied()
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		is_fixed_count = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		fixed_count = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		fixed_total_count = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		daily_number = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		additional_number = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		day_index = 0;

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		is_leaguer = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		is_restore = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoExpRestoredetailied>("ProtoExpRestoredetailied",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = is_fixed_count;
		m_field_list[1].int32_value = fixed_count;
		m_field_list[2].int32_value = fixed_total_count;
		m_field_list[3].int32_value = daily_number;
		m_field_list[4].int32_value = additional_number;
		m_field_list[5].int32_value = day_index;
		m_field_list[6].int32_value = is_leaguer;
		m_field_list[7].int32_value = is_restore;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		is_fixed_count = item.int32_value;

		item = m_field_list[1];
		fixed_count = item.int32_value;

		item = m_field_list[2];
		fixed_total_count = item.int32_value;

		item = m_field_list[3];
		daily_number = item.int32_value;

		item = m_field_list[4];
		additional_number = item.int32_value;

		item = m_field_list[5];
		day_index = item.int32_value;

		item = m_field_list[6];
		is_leaguer = item.int32_value;

		item = m_field_list[7];
		is_restore = item.int32_value;

	}// end of Deserialize

}// end of ProtoExpRestoredetailied



/// <summary>
/// Nests ProtoExpRestoredetailied messages as a type-108 list. When reset runs it recycles every
/// nested detail object still held in envent_obj_; an entry a caller removed from the list
/// beforehand is not recycled by this class.
/// </summary>
public class ProtoRestoreEnventInfo : ProtoMessage,System.IDisposable,IObjectInPool{

	public int acti_id_;
	public List<ProtoExpRestoredetailied> envent_obj_ = new List<ProtoExpRestoredetailied>();

	public ProtoRestoreEnventInfo()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		acti_id_ = 0;

		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoExpRestoredetailied";
		// With 4 nested entries, reset disposes all 4 before clearing, so their own pooled state
		// is returned as well.
		if(envent_obj_ != null && envent_obj_.Count > 0) {
			for(int i=0; i<envent_obj_.Count; ++i) {
				envent_obj_[i].Dispose();
			}// end for
			envent_obj_.Clear();
		}
		if(field.object_value == null) {
			field.object_value = envent_obj_;
		}
		else {
			(field.object_value as IList).Clear();
		}

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoRestoreEnventInfo>("ProtoRestoreEnventInfo",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = acti_id_;
		m_field_list[1].object_value = envent_obj_;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;
		System.Collections.IList item_list = null;

		item = m_field_list[0];
		acti_id_ = item.int32_value;

		item = m_field_list[1];
		item_list = item.object_value as System.Collections.IList;
		item.object_value = null;
		// The nested details are moved, not cloned. After this loop the decoded list is empty and
		// envent_obj_ holds the same objects.
		if(item_list != null) {
			for(int i=0; i<item_list.Count; ++i) {
				envent_obj_.Add(item_list[i] as ProtoExpRestoredetailied);
			}
			item_list.Clear();
		}

	}// end of Deserialize

}// end of ProtoRestoreEnventInfo


/// <summary>
/// active_times and expire_times use 64-bit slots, and fairy_type, valid_times and is_use use
/// 32-bit slots.
/// </summary>
public class ProtoFairy : ProtoMessage,System.IDisposable,IObjectInPool{

	public int fairy_type;
	public long active_times;
	public long expire_times;
	public int valid_times;
	public int is_use;

	public ProtoFairy()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		fairy_type = 0;

		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		active_times = 0L;

		field = m_field_list[2];
		field.field_type = 2;
		field.int64_value = 0;
		expire_times = 0L;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		valid_times = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		is_use = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoFairy>("ProtoFairy",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = fairy_type;
		m_field_list[1].int64_value = active_times;
		m_field_list[2].int64_value = expire_times;
		m_field_list[3].int32_value = valid_times;
		m_field_list[4].int32_value = is_use;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		fairy_type = item.int32_value;

		item = m_field_list[1];
		active_times = item.int64_value;

		item = m_field_list[2];
		expire_times = item.int64_value;

		item = m_field_list[3];
		valid_times = item.int32_value;

		item = m_field_list[4];
		is_use = item.int32_value;

	}// end of Deserialize

}// end of ProtoFairy



/// <summary>
/// Holds two separate ProtoPairObj lists in slots 2 and 3. Each is reset, written and moved on read
/// on its own, and neither list ever holds the other's entries.
/// </summary>
public class ProtoBackDropAct : ProtoMessage,System.IDisposable,IObjectInPool{

	public string sub_tittle = ""; // 子活动标题 
	public string sub_content = ""; // 子活动内容 
	public List<ProtoPairObj> day_begin_time = new List<ProtoPairObj>(); // 子活动开始时间 
	public List<ProtoPairObj> day_end_time = new List<ProtoPairObj>(); // 子活动结束时间 
	public int type; 	// 类型，0为下架活动，还能购买福利活动，可以享受后续福利；1位下架活动 

	public ProtoBackDropAct()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		sub_tittle = "";

		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		sub_content = "";

		field = m_field_list[2];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		// Begin times are disposed and cleared here. The end-time list below gets the same
		// handling through its own slot.
		if(day_begin_time != null && day_begin_time.Count > 0) {
			for(int i=0; i<day_begin_time.Count; ++i) {
				day_begin_time[i].Dispose();
			}// end for
			day_begin_time.Clear();
		}
		if(field.object_value == null) {
			field.object_value = day_begin_time;
		}
		else {
			(field.object_value as IList).Clear();
		}

		field = m_field_list[3];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if(day_end_time != null && day_end_time.Count > 0) {
			for(int i=0; i<day_end_time.Count; ++i) {
				day_end_time[i].Dispose();
			}// end for
			day_end_time.Clear();
		}
		if(field.object_value == null) {
			field.object_value = day_end_time;
		}
		else {
			(field.object_value as IList).Clear();
		}

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoBackDropAct>("ProtoBackDropAct",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = sub_tittle;
		m_field_list[1].string_value = sub_content;
		m_field_list[2].object_value = day_begin_time;
		m_field_list[3].object_value = day_end_time;
		m_field_list[4].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;
		// item_list is reused for both list slots and is reassigned from each slot before use.
		System.Collections.IList item_list = null;

		item = m_field_list[0];
		sub_tittle = item.string_value;

		item = m_field_list[1];
		sub_content = item.string_value;

		item = m_field_list[2];
		item_list = item.object_value as System.Collections.IList;
		item.object_value = null;
		if(item_list != null) {
			for(int i=0; i<item_list.Count; ++i) {
				day_begin_time.Add(item_list[i] as ProtoPairObj);
			}
			item_list.Clear();
		}

		// Reading slot 3 fresh gives day_end_time only the end-time entries. The slot 2 list was
		// already emptied above.
		item = m_field_list[3];
		item_list = item.object_value as System.Collections.IList;
		item.object_value = null;
		if(item_list != null) {
			for(int i=0; i<item_list.Count; ++i) {
				day_end_time.Add(item_list[i] as ProtoPairObj);
			}
			item_list.Clear();
		}

		item = m_field_list[4];
		type = item.int32_value;

	}// end of Deserialize

}// end of ProtoBackDropAct


/// <summary>
/// Pairs a sub-activity id with a plain int list of conditions. The list uses code 101 and needs no
/// element disposal.
/// </summary>
public class ProtoLimitActCond : ProtoMessage,System.IDisposable,IObjectInPool{

	public int id; 	//  子活动 id 
	public List<int> cond = new List<int>(); // 完成条件 

	public ProtoLimitActCond()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		id = 0;

		field = m_field_list[1];
		field.field_type = 101;
		// cond is cleared before the slot is checked. After Serialize the slot refers to cond
		// itself, so the else branch clears the same empty list.
		cond.Clear();
		if(field.object_value == null) {
			field.object_value = cond;
		}
		else {
			(field.object_value as IList).Clear();
		}

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoLimitActCond>("ProtoLimitActCond",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = id;
		m_field_list[1].object_value = cond;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		id = item.int32_value;

		item = m_field_list[1];
		// Like rm_rewards_list, cond is replaced by the decoded list instance, and the slot is
		// detached so the next reset reattaches whatever cond then refers to.
		cond = item.object_value as List<int>;
		item.object_value = null;

	}// end of Deserialize

}// end of ProtoLimitActCond


/// <summary>
/// Holds a single nested ProtoFightPro with type code 8 instead of a list. The nested object is
/// pooled and owned by this message.
/// </summary>
public class ProtoOffsetFightPro : ProtoMessage,System.IDisposable,IObjectInPool{

	public int offset; // 关卡偏移 
	/// <summary>
	/// The nested message is taken from the factory by a field initializer, which runs before the
	/// constructor body. The reset called from the constructor therefore finds it non-null and
	/// resets it in place.
	/// </summary>
	public ProtoFightPro fight_info = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;

	public ProtoOffsetFightPro()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		offset = 0;

		field = m_field_list[1];
		field.field_type = 8;
		field.field_type_name = "ProtoFightPro";
		// reset keeps the same nested instance and calls its reset. A new one is taken from the
		// pool only when fight_info is null.
		if(fight_info != null) {
			fight_info.reset();
		}
		else {
			fight_info = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		}
		// Unlike the list slots, this slot is always pointed at fight_info, whatever it held
		// before.
		field.object_value = fight_info;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoOffsetFightPro>("ProtoOffsetFightPro",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = offset;
		m_field_list[1].object_value = fight_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		offset = item.int32_value;

		item = m_field_list[1];
		// The nested object that reset just cleared goes back to the pool. fight_info then refers
		// to whatever the slot holds after unserialize_stream, and the slot is detached so this
		// message alone keeps that reference.
		if(fight_info != null) {
			fight_info.Dispose();
		}
		fight_info = item.object_value as ProtoFightPro;
		item.object_value = null;

	}// end of Deserialize

}// end of ProtoOffsetFightPro



/// <summary>
/// Four slots, in which refresh_time is the only 64-bit value and monster, color and amount are
/// int32.
/// </summary>
public class ColorItemLimit : ProtoMessage,System.IDisposable,IObjectInPool{

	public int monster;
	public int color;
	public int amount;
	public long refresh_time;

	public ColorItemLimit()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		monster = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		color = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		amount = 0;

		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value = 0;
		refresh_time = 0L;

	}// end of reset

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ColorItemLimit>("ColorItemLimit",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = monster;
		m_field_list[1].int32_value = color;
		m_field_list[2].int32_value = amount;
		// refresh_time goes into int64_value, matching code 2 set for slot 3 in reset.
		m_field_list[3].int64_value = refresh_time;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField item = null;

		item = m_field_list[0];
		monster = item.int32_value;

		item = m_field_list[1];
		color = item.int32_value;

		item = m_field_list[2];
		amount = item.int32_value;

		item = m_field_list[3];
		// The long is read back from int64_value. Reading int32_value here would drop the value
		// the slot carries.
		refresh_time = item.int64_value;

	}// end of Deserialize

}// end of ColorItemLimit

}// end of Proto
