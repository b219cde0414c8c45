/*
 * Defines pooled message classes that each mirror their public fields into a fixed, indexed list
 * of typed slots inherited from ProtoMessage. A constructor sets the slot count, builds the slots
 * with init_fields and calls reset, which gives each slot its type code and zeroes both the slot
 * and the matching public field. Serialize copies the public fields into their slots and then
 * writes them with serialize_stream. Deserialize resets, reads the slots with unserialize_stream
 * and copies them back out. Message lists are moved element by element, int lists and nested
 * messages are taken over by reference, and Dispose hands the object back to the ProtoFactory pool
 * under its class name.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
/// <summary>
/// Two int32 slots: index 0 holds gem_id and index 1 holds gem_amount. For gem_id 5 and gem_amount
/// 3, Serialize puts 5 in slot 0 and 3 in slot 1 before writing.
/// </summary>
public class ProtoGemInfo : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int gem_id;
	public int gem_amount;


	public ProtoGemInfo()
	{
		// reset, Serialize and Deserialize index slots 0 and 1 directly, so the count set here has
		// to cover both indexes before init_fields and reset run.
		m_field_size = 2;
		init_fields();
		// reset both sets each slot's type code and zeroes its value, so the object is consistent
		// straight after construction.
		reset();
	}

	public void reset()
	{
		// Type code 1 is paired with the int32 slot everywhere in this file. reset writes the code
		// on every call, so a slot's type is restored even if it was changed between uses.
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		gem_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		gem_amount = 0;
	}

	/// <summary>
	/// Dispose does not call reset. The fields keep their values after the object goes back to the
	/// pool.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoGemInfo", this);
	}

	/// <summary>
	/// The public fields hold the real values, and the slots are only refreshed here. A change made
	/// to a field after Serialize reaches the stream only on the next call.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = gem_id;
		m_field_list[1].int32_value = gem_amount;

		serialize_stream(stream);
	}

	/// <summary>
	/// The order matters. reset runs first, so any slot the stream does not write keeps the zero
	/// from reset rather than a value from an earlier message. unserialize_stream then fills the
	/// slots, and only after that are the fields copied out of them.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		gem_id = field.int32_value;

		field = m_field_list[1];
		gem_amount = field.int32_value;

	}



}
/// <summary>
/// Slot 1 is the only 64-bit slot here, with type code 2 and int64_value, matching the long
/// role_id. Slots 0 and 2 are int32.
/// </summary>
public class ProtoTrvlWbossMail : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int reward_id;
	public long role_id;
	public int rank;


	public ProtoTrvlWbossMail()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		reward_id = 0;
		field = m_field_list[1];
		// Serialize and Deserialize use only int64_value at this index, so the type code and the
		// slot kind must agree.
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoTrvlWbossMail", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = reward_id;
		m_field_list[1].int64_value = role_id;
		m_field_list[2].int32_value = rank;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		reward_id = field.int32_value;

		field = m_field_list[1];
		role_id = field.int64_value;

		field = m_field_list[2];
		rank = field.int32_value;

	}



}
/// <summary>
/// Five int32 slots in the order value, level, cur_schedule, max_schedule and nature_id. The slot
/// index, not the field name, decides each value's position.
/// </summary>
public class MoldingNature : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int value;
	public int level;
	public int cur_schedule;
	public int max_schedule;
	public int nature_id;


	public MoldingNature()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		value = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		cur_schedule = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		max_schedule = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		nature_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("MoldingNature", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		// These indexes must match those in reset and Deserialize. Every slot has the same type,
		// so swapping two would swap their values without any error. Example: cur_schedule 4 and
		// max_schedule 10 go to slots 2 and 3.
		m_field_list[0].int32_value = value;
		m_field_list[1].int32_value = level;
		m_field_list[2].int32_value = cur_schedule;
		m_field_list[3].int32_value = max_schedule;
		m_field_list[4].int32_value = nature_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		value = field.int32_value;

		field = m_field_list[1];
		level = field.int32_value;

		field = m_field_list[2];
		cur_schedule = field.int32_value;

		field = m_field_list[3];
		max_schedule = field.int32_value;

		field = m_field_list[4];
		nature_id = field.int32_value;

	}



}
/// <summary>
/// script_sort is slot 0 even though it is declared after the lists. item_list is slot 1 and
/// drop_list is slot 2, and each holds ProtoItem messages.
/// </summary>
public class ProtoCleanInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// <summary>
	/// The message owns this list. reset disposes every element, so items placed here go back to
	/// the pool whenever the message is reset or deserialized again.
	/// </summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();
	public List<ProtoItem> drop_list = new List<ProtoItem>();

	// field value;
	public int script_sort;


	public ProtoCleanInfo()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		script_sort = 0;
		field = m_field_list[1];
		// Code 108 is used here and for every other message list in this file. It always comes
		// with field_type_name naming the element class.
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		// Each element is disposed before Clear, so pooled ProtoItem objects are returned and not
		// just dropped. A list of five items makes five Dispose calls and then leaves Count at 0.
		if(item_list!=null && item_list.Count>0){
			for(int i=0;i<item_list.Count;i++){
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		// On the first reset the slot has no list yet, so it is given item_list itself. Later the
		// slot may hold another list, which is only cleared and not disposed element by element.
		if (field.object_value == null)
		{
			field.object_value = item_list;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[2];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if(drop_list!=null && drop_list.Count>0){
			for(int i=0;i<drop_list.Count;i++){
				drop_list[i].Dispose();
			}
			drop_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = drop_list;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoCleanInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = script_sort;
		// The slot is pointed at the member list itself, not a copy, so the writer sees the list's
		// current contents.
		m_field_list[1].object_value =item_list;
		m_field_list[2].object_value =drop_list;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList ilist = null;

		field = m_field_list[0];
		script_sort = field.int32_value;

		// The decoded list is detached from the slot before copying, so the next reset finds the
		// slot empty and reattaches item_list. Its elements are appended one by one to item_list,
		// which reset has just emptied, and the decoded list is then cleared. From then on the
		// ProtoItem objects belong to item_list.
		field = m_field_list[1];
		ilist = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (ilist != null)
		{
			for (int i = 0; i < ilist.Count; i++)
			{
				item_list.Add(ilist[i] as ProtoItem);
			}
			ilist.Clear();
		}
		field = m_field_list[2];
		ilist = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (ilist != null)
		{
			for (int i = 0; i < ilist.Count; i++)
			{
				drop_list.Add(ilist[i] as ProtoItem);
			}
			ilist.Clear();
		}

	}



}
/// <summary>
/// Six int32 slots hold type, layer, flag and pos_x to pos_z, followed by two int lists at slots 6
/// and 7.
/// </summary>
public class FishDetail : ProtoMessage, System.IDisposable, IObjectInPool
{

	/// <summary>
	/// Unlike message lists, these int lists are swapped out on Deserialize, so the field ends up
	/// referring to the list object the stream produced.
	/// </summary>
	public List<int> item_id = new List<int>();
	public List<int> item_amount = new List<int>();
	// field value;
	public int type;
	public int layer;
	public int flag;
	public int pos_x;
	public int pos_y;
	public int pos_z;


	public FishDetail()
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		layer = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		flag = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		pos_x = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		pos_y = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		pos_z = 0;
		field = m_field_list[6];
		// Type code 101 marks a list of ints. There are no elements to dispose, so Clear alone
		// empties it.
		field.field_type = 101;
		item_id.Clear();
		if (field.object_value == null)
		{
			field.object_value = item_id;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[7];
		field.field_type = 101;
		item_amount.Clear();
		if (field.object_value == null)
		{
			field.object_value = item_amount;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("FishDetail", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = type;
		m_field_list[1].int32_value = layer;
		m_field_list[2].int32_value = flag;
		m_field_list[3].int32_value = pos_x;
		m_field_list[4].int32_value = pos_y;
		m_field_list[5].int32_value = pos_z;
		m_field_list[6].object_value =item_id;
		m_field_list[7].object_value =item_amount;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		type = field.int32_value;

		field = m_field_list[1];
		layer = field.int32_value;

		field = m_field_list[2];
		flag = field.int32_value;

		field = m_field_list[3];
		pos_x = field.int32_value;

		field = m_field_list[4];
		pos_y = field.int32_value;

		field = m_field_list[5];
		pos_z = field.int32_value;

		// The decoded list replaces item_id by reference instead of being copied. The slot is set
		// to null, so the next reset attaches whatever list item_id now refers to.
		field = m_field_list[6];
		item_id = field.object_value as List<int>;
		field.object_value = null;

		field = m_field_list[7];
		item_amount = field.object_value as List<int>;
		field.object_value = null;

	}



}
/// <summary>
/// Two 64-bit slots come first (team_id and role_id), followed by the int32 values force and level.
/// </summary>
public class ProtoTeamForceInfo : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public long team_id;
	public long role_id;
	public int force;
	public int level;


	public ProtoTeamForceInfo()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		team_id = 0;
		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoTeamForceInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int64_value = team_id;
		m_field_list[1].int64_value = role_id;
		m_field_list[2].int32_value = force;
		m_field_list[3].int32_value = level;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		team_id = field.int64_value;

		field = m_field_list[1];
		role_id = field.int64_value;

		field = m_field_list[2];
		force = field.int32_value;

		field = m_field_list[3];
		level = field.int32_value;

	}



}
/// <summary>
/// Three int32 slots, in the order score, rank and left_fight_times.
/// </summary>
public class ProtoPeakQualityInfo : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int score;
	public int rank;
	public int left_fight_times;


	public ProtoPeakQualityInfo()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		score = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		left_fight_times = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoPeakQualityInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = score;
		m_field_list[1].int32_value = rank;
		m_field_list[2].int32_value = left_fight_times;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		score = field.int32_value;

		field = m_field_list[1];
		rank = field.int32_value;

		field = m_field_list[2];
		left_fight_times = field.int32_value;

	}



}
/// <summary>
/// Mixes four slot kinds: a long at 0, a string at 1, a ProtoTeamer list at 2 and five int32 values
/// at 3 to 7.
/// </summary>
public class ProtoPeakKnockoutInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	public List<ProtoTeamer> rival_teamer = new List<ProtoTeamer>();

	// field value;
	public long rival_team_id;
	/// <summary>
	/// Starts as an empty string, and reset sets both this field and its slot back to an empty
	/// string.
	/// </summary>
	public string rival_team_name = "";
	public int my_score;
	public int rival_socre;
	public int score_type;
	public int turn_left_tick;
	public int turns;


	public ProtoPeakKnockoutInfo()
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		rival_team_id = 0;
		field = m_field_list[1];
		// Type code 7 is paired with string_value.
		field.field_type = 7;
		field.string_value = "";
		rival_team_name = "";
		field = m_field_list[2];
		field.field_type = 108;
		field.field_type_name = "ProtoTeamer";
		// The entries are pooled ProtoTeamer objects. Disposing them here returns each one before
		// the list is emptied.
		if(rival_teamer!=null && rival_teamer.Count>0){
			for(int i=0;i<rival_teamer.Count;i++){
				rival_teamer[i].Dispose();
			}
			rival_teamer.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = rival_teamer;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		my_score = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		rival_socre = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		score_type = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		turn_left_tick = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		turns = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoPeakKnockoutInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int64_value = rival_team_id;
		m_field_list[1].string_value = rival_team_name;
		m_field_list[2].object_value =rival_teamer;
		m_field_list[3].int32_value = my_score;
		m_field_list[4].int32_value = rival_socre;
		m_field_list[5].int32_value = score_type;
		m_field_list[6].int32_value = turn_left_tick;
		m_field_list[7].int32_value = turns;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList ilist = null;

		field = m_field_list[0];
		rival_team_id = field.int64_value;

		field = m_field_list[1];
		rival_team_name = field.string_value;

		// Works like the other message lists. The decoded list is detached from the slot, its
		// ProtoTeamer entries are appended to the emptied rival_teamer, and then it is cleared.
		field = m_field_list[2];
		ilist = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (ilist != null)
		{
			for (int i = 0; i < ilist.Count; i++)
			{
				rival_teamer.Add(ilist[i] as ProtoTeamer);
			}
			ilist.Clear();
		}
		field = m_field_list[3];
		my_score = field.int32_value;

		field = m_field_list[4];
		rival_socre = field.int32_value;

		field = m_field_list[5];
		score_type = field.int32_value;

		field = m_field_list[6];
		turn_left_tick = field.int32_value;

		field = m_field_list[7];
		turns = field.int32_value;

	}



}
/// <summary>
/// Eleven int32 slots, indexes 0 to 10, in the order the fields are declared. The count of 11
/// covers the highest index, 10, plus one.
/// </summary>
public class SpecialBoxChange : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int item_id;
	public int item_amount;
	public int item_bind;
	public int page;
	public int group;
	public int change_item_id;
	public int change_item_amount;
	public int change_item_bind;
	public int index;
	public int score;
	public int title_id;


	public SpecialBoxChange()
	{
		m_field_size = 11;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		item_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		item_amount = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		item_bind = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		page = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		group = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		change_item_id = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		change_item_amount = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		change_item_bind = 0;
		field = m_field_list[8];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		score = 0;
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		title_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("SpecialBoxChange", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = item_id;
		m_field_list[1].int32_value = item_amount;
		m_field_list[2].int32_value = item_bind;
		m_field_list[3].int32_value = page;
		m_field_list[4].int32_value = group;
		m_field_list[5].int32_value = change_item_id;
		m_field_list[6].int32_value = change_item_amount;
		m_field_list[7].int32_value = change_item_bind;
		m_field_list[8].int32_value = index;
		m_field_list[9].int32_value = score;
		m_field_list[10].int32_value = title_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		item_id = field.int32_value;

		field = m_field_list[1];
		item_amount = field.int32_value;

		field = m_field_list[2];
		item_bind = field.int32_value;

		field = m_field_list[3];
		page = field.int32_value;

		field = m_field_list[4];
		group = field.int32_value;

		field = m_field_list[5];
		change_item_id = field.int32_value;

		field = m_field_list[6];
		change_item_amount = field.int32_value;

		field = m_field_list[7];
		change_item_bind = field.int32_value;

		field = m_field_list[8];
		index = field.int32_value;

		field = m_field_list[9];
		score = field.int32_value;

		field = m_field_list[10];
		title_id = field.int32_value;

	}



}
/// <summary>
/// Holds a long team_id, a string team_name, and then int32 team_score and rank.
/// </summary>
public class ProtoQualityRank : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public long team_id;
	public string team_name = "";
	public int team_score;
	public int rank;


	public ProtoQualityRank()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		team_id = 0;
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		team_name = "";
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		team_score = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoQualityRank", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int64_value = team_id;
		m_field_list[1].string_value = team_name;
		m_field_list[2].int32_value = team_score;
		m_field_list[3].int32_value = rank;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		team_id = field.int64_value;

		field = m_field_list[1];
		team_name = field.string_value;

		field = m_field_list[2];
		team_score = field.int32_value;

		field = m_field_list[3];
		rank = field.int32_value;

	}



}
/// <summary>
/// Seven int32 slots, from item_id at 0 to every_times_amount at 6.
/// </summary>
public class ProtoExchangeInfo : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int item_id;
	public int times;
	public int times_total;
	public int item_amount;
	public int need_item_id;
	public int need_item_amount;
	public int every_times_amount;


	public ProtoExchangeInfo()
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		item_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		times = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		times_total = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		item_amount = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		need_item_id = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		need_item_amount = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		every_times_amount = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoExchangeInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = item_id;
		m_field_list[1].int32_value = times;
		m_field_list[2].int32_value = times_total;
		m_field_list[3].int32_value = item_amount;
		m_field_list[4].int32_value = need_item_id;
		m_field_list[5].int32_value = need_item_amount;
		m_field_list[6].int32_value = every_times_amount;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		item_id = field.int32_value;

		field = m_field_list[1];
		times = field.int32_value;

		field = m_field_list[2];
		times_total = field.int32_value;

		field = m_field_list[3];
		item_amount = field.int32_value;

		field = m_field_list[4];
		need_item_id = field.int32_value;

		field = m_field_list[5];
		need_item_amount = field.int32_value;

		field = m_field_list[6];
		every_times_amount = field.int32_value;

	}



}
/// <summary>
/// Thirteen slots: role_id is 64-bit at 0, role_name is a string at 1, and the eleven values from
/// level to rank are int32 at 2 to 12. ProtoWBossRankShow holds this type as a nested message.
/// </summary>
public class ProtoWBossRankInfo : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public long role_id;
	public string role_name = "";
	public int level;
	public int sex;
	public int career;
	public int force;
	public int vip_lv;
	public int fashion_id;
	public int fashion_color;
	public int god_weapon;
	public int wing;
	public int score;
	public int rank;


	public ProtoWBossRankInfo()
	{
		m_field_size = 13;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		role_name = "";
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
		career = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		vip_lv = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		fashion_id = 0;
		field = m_field_list[8];
		field.field_type = 1;
		field.int32_value = 0;
		fashion_color = 0;
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		god_weapon = 0;
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		wing = 0;
		field = m_field_list[11];
		field.field_type = 1;
		field.int32_value = 0;
		score = 0;
		field = m_field_list[12];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoWBossRankInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = level;
		m_field_list[3].int32_value = sex;
		m_field_list[4].int32_value = career;
		m_field_list[5].int32_value = force;
		m_field_list[6].int32_value = vip_lv;
		m_field_list[7].int32_value = fashion_id;
		m_field_list[8].int32_value = fashion_color;
		m_field_list[9].int32_value = god_weapon;
		m_field_list[10].int32_value = wing;
		m_field_list[11].int32_value = score;
		m_field_list[12].int32_value = rank;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		role_id = field.int64_value;

		field = m_field_list[1];
		role_name = field.string_value;

		field = m_field_list[2];
		level = field.int32_value;

		field = m_field_list[3];
		sex = field.int32_value;

		field = m_field_list[4];
		career = field.int32_value;

		field = m_field_list[5];
		force = field.int32_value;

		field = m_field_list[6];
		vip_lv = field.int32_value;

		field = m_field_list[7];
		fashion_id = field.int32_value;

		field = m_field_list[8];
		fashion_color = field.int32_value;

		field = m_field_list[9];
		god_weapon = field.int32_value;

		field = m_field_list[10];
		wing = field.int32_value;

		field = m_field_list[11];
		score = field.int32_value;

		field = m_field_list[12];
		rank = field.int32_value;

	}



}
public class ProtoWBossRankShow : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public int index;
	/// <summary>
	/// Each new ProtoWBossRankShow takes a ProtoWBossRankInfo from the factory in this field
	/// initializer. The initializer runs before the constructor body, so the object already exists
	/// at the first reset.
	/// </summary>
	public ProtoWBossRankInfo rank_info = ProtoFactory.Instance().create_instance("ProtoWBossRankInfo") as ProtoWBossRankInfo;


	public ProtoWBossRankShow()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		// Type code 8 is used for a single nested message, and field_type_name names its class.
		field.field_type = 8;
		field.field_type_name = "ProtoWBossRankInfo";
		// reset keeps the existing nested object and resets it in place, creating one only when
		// rank_info is null. Either way the slot ends up pointing at rank_info.
		if (rank_info != null)
		{
			rank_info.reset();
		}
		else
		{
			rank_info = ProtoFactory.Instance().create_instance("ProtoWBossRankInfo") as ProtoWBossRankInfo;
		}
		field.object_value = rank_info;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoWBossRankShow", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].int32_value = index;
		m_field_list[1].object_value =rank_info;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		index = field.int32_value;

		// The current rank_info is returned to the pool and replaced by the object the stream left
		// in the slot. The slot is then cleared, so only rank_info refers to the new object until
		// the next reset reattaches it.
		field = m_field_list[1];
		if (rank_info != null)
		{
			rank_info.Dispose();
		}
		rank_info = field.object_value as ProtoWBossRankInfo;
		field.object_value = null;
	}



}
/// <summary>
/// No scalar fields: slot 0 is a ProtoItemId message list and slot 1 is an int list.
/// </summary>
public class ProtoCumRechargeInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	public List<ProtoItemId> item = new List<ProtoItemId>();
	/// <summary>
	/// Replaced by reference on Deserialize, like the int lists in FishDetail.
	/// </summary>
	public List<int> money_set = new List<int>();

	// field value;


	public ProtoCumRechargeInfo()
	{
		// Both slots are lists, and reset attaches the member lists to them when they are empty.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "ProtoItemId";
		if(item!=null && item.Count>0){
			for(int i=0;i<item.Count;i++){
				item[i].Dispose();
			}
			item.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = item;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[1];
		field.field_type = 101;
		money_set.Clear();
		if (field.object_value == null)
		{
			field.object_value = money_set;
		}
		else
		{
			System.Collections.IList list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoCumRechargeInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		m_field_list[0].object_value =item;
		m_field_list[1].object_value =money_set;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList ilist = null;

		// ProtoItemId entries are moved into item one by one, while money_set below is taken over
		// as a whole list object.
		field = m_field_list[0];
		ilist = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (ilist != null)
		{
			for (int i = 0; i < ilist.Count; i++)
			{
				item.Add(ilist[i] as ProtoItemId);
			}
			ilist.Clear();
		}
		field = m_field_list[1];
		money_set = field.object_value as List<int>;
		field.object_value = null;

	}



}
/// <summary>
/// Holds a double at slot 0, int32 precent and type at 1 and 2, and a 64-bit tick at 3.
/// </summary>
public class ProtoRebateRecord : ProtoMessage, System.IDisposable, IObjectInPool
{

	// field value;
	public double recharge;
	public int precent;
	public int type;
	public long tick;


	public ProtoRebateRecord()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		// Type code 6 is paired with double_value. This is the only double slot in the file.
		field.field_type = 6;
		field.double_value = 0;
		recharge = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		precent = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value = 0;
		tick = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoRebateRecord", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{

		// recharge is written as a double, so a value such as 12.5 keeps its fraction, unlike the
		// int32 slots.
		m_field_list[0].double_value = recharge;
		m_field_list[1].int32_value = precent;
		m_field_list[2].int32_value = type;
		m_field_list[3].int64_value = tick;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{

		reset();
		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		recharge = field.double_value;

		field = m_field_list[1];
		precent = field.int32_value;

		field = m_field_list[2];
		type = field.int32_value;

		field = m_field_list[3];
		tick = field.int64_value;

	}



}




}
