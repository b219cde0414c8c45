/*
 * Defines pooled message classes that mirror their public members in an indexed ProtoField slot
 * list, which ProtoMessage's stream code reads and writes. Each constructor sets m_field_size,
 * calls init_fields and then reset, and reset tags every slot with a field_type and zeroes or
 * empties both the slot and its member. Serialize copies members into the slots and then calls
 * serialize_stream. Deserialize calls reset, lets unserialize_stream fill the slots, and then
 * moves the values back into the members, taking over nested messages and list elements and
 * detaching them from the slots. Dispose returns the instance to ProtoFactory's pool, and reset
 * disposes the messages held in lists, so list elements belong to the message that holds them.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

/// <summary>
/// Two int32 members in slots 0 and 1, with no nested messages or lists; it is the simplest form of
/// the slot-mirroring pattern the other classes follow.
/// </summary>
public class ProtoSoulItem : ProtoMessage, System.IDisposable, IObjectInPool {
	 public int soul_level;
	 public int color;
	 public ProtoSoulItem()
	 {
		// m_field_size is set before init_fields, and reset comes last. Because reset indexes
		// m_field_list[0] and [1], the slot count here must cover at least 2 entries.
		m_field_size = 2;
		init_fields();
		reset();
	 }
	 /// <summary>
	 /// Puts slots and members into the same zero state: each slot gets its field_type tag and a
	 /// zero value, and the matching member is zeroed too, so slot and member agree before any
	 /// decode.
	 /// </summary>
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		soul_level = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		color = (int)0;
	 }
	 /// <summary>
	 /// Hands this object to the factory pool under its class-name key. Dispose itself clears
	 /// nothing; the only reset shown here is the one that Deserialize runs first.
	 /// </summary>
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoSoulItem>("ProtoSoulItem", this);
	}
	 /// <summary>
	 /// The members are what callers edit, and the slots are refreshed from them only here, just
	 /// before serialize_stream writes, so the slot values always reflect the members at the time
	 /// of this call.
	 /// </summary>
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= soul_level;
		m_field_list[1].int32_value= color;
		serialize_stream(stream);
	 }
	 /// <summary>
	 /// reset runs before unserialize_stream, so a slot the stream leaves untouched holds zero
	 /// instead of a value from the previous message. The members are then read back by the same
	 /// slot indexes that Serialize used.
	 /// </summary>
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		field = m_field_list[0];
		soul_level = field.int32_value;
		field = m_field_list[1];
		color = field.int32_value;
	 }
}
///<summary>
/// 幸运值抽奖 Start
///<summary>
public class PActLuckyDrawType : ProtoMessage, System.IDisposable, IObjectInPool {
	 public int min_lucky_value;
	 public int max_lucky_value;
	 public int one_add_lucky_value;
	 public int special_need_lucky_value;
	 public int total_role_info_size;
	 /// <summary>
	 /// The initializer creates the nested object before the constructor body runs, so the
	 /// constructor's reset finds it non-null and only resets it instead of building a second one.
	 /// </summary>
	 public ProtoThreeObj spend_item = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	 public PActLuckyDrawType()
	 {
		m_field_size = 6;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		min_lucky_value = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		max_lucky_value = (int)0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		one_add_lucky_value = (int)0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		special_need_lucky_value = (int)0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		total_role_info_size = (int)0;
		field = m_field_list[5];
		// Slot 5 holds a single nested message. field_type_name uses the same class-name string
		// that is passed to create_instance, and object_value points at the live spend_item
		// instance itself.
		field.field_type = 8;
		field.field_type_name = "ProtoThreeObj";
		// The else branch rebuilds spend_item when it is null. That happens after a Deserialize
		// whose slot held nothing castable to ProtoThreeObj, because the as-cast yields null.
		if (null != spend_item) 
		{
			spend_item.reset();
		}
		else
		{
			spend_item = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = spend_item;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<PActLuckyDrawType>("PActLuckyDrawType", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= min_lucky_value;
		m_field_list[1].int32_value= max_lucky_value;
		m_field_list[2].int32_value= one_add_lucky_value;
		m_field_list[3].int32_value= special_need_lucky_value;
		m_field_list[4].int32_value= total_role_info_size;
		// Deserialize leaves slot 5 null, so this reassignment is what lets a decoded message be
		// written out again.
		m_field_list[5].object_value= spend_item;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		field = m_field_list[0];
		min_lucky_value = field.int32_value;
		field = m_field_list[1];
		max_lucky_value = field.int32_value;
		field = m_field_list[2];
		one_add_lucky_value = field.int32_value;
		field = m_field_list[3];
		special_need_lucky_value = field.int32_value;
		field = m_field_list[4];
		total_role_info_size = field.int32_value;
		field = m_field_list[5];
		// The member object (which reset had placed in the slot) goes back to the pool, and the
		// decoded object in the slot is adopted. Nulling object_value afterwards leaves the member
		// as the only holder of the nested message.
		if (null != spend_item) 
		{
			spend_item.Dispose();
		}
		spend_item = field.object_value as ProtoThreeObj;
		field.object_value = null;
	 }
}
/// <summary>
/// Holds level limits, four probability values and four reward lists. Slots 6 to 9 are lists of
/// nested messages, and this message owns their elements.
/// </summary>
public class PActLuckyDrawRewardItem : ProtoMessage, System.IDisposable, IObjectInPool {
	 public int min_lvl_limit;
	 public int max_lvl_limit;
	 public int ordinary_probability;
	 public int special_probability;
	 public int ordinary_rewards_probability;
	 public int special_rewards_probability;
	 public List<ProtoThreeObj> ordinary_rewards = new List<ProtoThreeObj>();
	 public List<ProtoThreeObj> special_rewards = new List<ProtoThreeObj>();
	 public List<ProtoItem> new_ordinary_rewards = new List<ProtoItem>();
	 public List<ProtoItem> new_special_rewards = new List<ProtoItem>();
	 public PActLuckyDrawRewardItem()
	 {
		m_field_size = 10;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		min_lvl_limit = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		max_lvl_limit = (int)0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		ordinary_probability = (int)0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		special_probability = (int)0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		ordinary_rewards_probability = (int)0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		special_rewards_probability = (int)0;
		field = m_field_list[6];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		// Each element is disposed back to the pool before the list is cleared. For example, with
		// 3 rewards present, all 3 are recycled and Count ends at 0, so no pooled object stays
		// referenced here.
		if ((null != ordinary_rewards) && (0 < ordinary_rewards.Count)) {
			for (int i=0; i < ordinary_rewards.Count; i++)
			{
				ordinary_rewards[i].Dispose();
			}
			ordinary_rewards.Clear();
		}
		// On the first reset the slot has no list yet, so it is pointed at the member list itself.
		// Later resets keep whatever list the slot holds and only empty it.
		if (null == field.object_value) 
		{
			field.object_value = ordinary_rewards;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[7];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		if ((null != special_rewards) && (0 < special_rewards.Count)) {
			for (int i=0; i < special_rewards.Count; i++)
			{
				special_rewards[i].Dispose();
			}
			special_rewards.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = special_rewards;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[8];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if ((null != new_ordinary_rewards) && (0 < new_ordinary_rewards.Count)) {
			for (int i=0; i < new_ordinary_rewards.Count; i++)
			{
				new_ordinary_rewards[i].Dispose();
			}
			new_ordinary_rewards.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = new_ordinary_rewards;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[9];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if ((null != new_special_rewards) && (0 < new_special_rewards.Count)) {
			for (int i=0; i < new_special_rewards.Count; i++)
			{
				new_special_rewards[i].Dispose();
			}
			new_special_rewards.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = new_special_rewards;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<PActLuckyDrawRewardItem>("PActLuckyDrawRewardItem", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= min_lvl_limit;
		m_field_list[1].int32_value= max_lvl_limit;
		m_field_list[2].int32_value= ordinary_probability;
		m_field_list[3].int32_value= special_probability;
		m_field_list[4].int32_value= ordinary_rewards_probability;
		m_field_list[5].int32_value= special_rewards_probability;
		// The lists are attached by reference, not copied, so serialize_stream reads the live
		// member lists.
		m_field_list[6].object_value= ordinary_rewards;
		m_field_list[7].object_value= special_rewards;
		m_field_list[8].object_value= new_ordinary_rewards;
		m_field_list[9].object_value= new_special_rewards;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list;
		field = m_field_list[0];
		min_lvl_limit = field.int32_value;
		field = m_field_list[1];
		max_lvl_limit = field.int32_value;
		field = m_field_list[2];
		ordinary_probability = field.int32_value;
		field = m_field_list[3];
		special_probability = field.int32_value;
		field = m_field_list[4];
		ordinary_rewards_probability = field.int32_value;
		field = m_field_list[5];
		special_rewards_probability = field.int32_value;
		field = m_field_list[6];
		// The decoded elements are moved, not shared. The slot is detached first, each element is
		// appended to ordinary_rewards (which reset left empty), and the source list is cleared.
		// If the slot is null or not an IList, nothing is added; an element of another type is
		// added as null because of the as-cast.
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				ordinary_rewards.Add(list[i] as ProtoThreeObj);
			}
			list.Clear();
		}
		// Same move as slot 6, but into special_rewards.
		field = m_field_list[7];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				special_rewards.Add(list[i] as ProtoThreeObj);
			}
			list.Clear();
		}
		// Slots 8 and 9 carry ProtoItem elements instead of ProtoThreeObj, so the cast type here
		// must match the field_type_name that reset set.
		field = m_field_list[8];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				new_ordinary_rewards.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[9];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				new_special_rewards.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
	 }
}
///<summary>
/// 幸运值抽奖 End
///<summary>
///<summary>
/// 通天神塔 Start
///<summary>
/// 通天神塔协议结构体 Start
public class ProtoGCInfo : ProtoMessage, System.IDisposable, IObjectInPool {
	 public int cur_hai_point;
	 public int consume_gold;
	 public int buy_num;
	 /// <summary>
	 /// The nested pair message is created at construction, like spend_item in PActLuckyDrawType,
	 /// so reset finds it non-null and resets it.
	 /// </summary>
	 public ProtoPairObj pre_baodi = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
	 public List<ProtoPairObj> event_finish_state = new List<ProtoPairObj>();
	 public List<ProtoItem> reward = new List<ProtoItem>();
	 public List<ProtoItem> pre_reward = new List<ProtoItem>();
	 public List<ProtoItem> world_reward = new List<ProtoItem>();
	 /// <summary>
	 /// The list holds plain 64-bit values, not pooled messages, so reset only clears it and
	 /// disposes nothing.
	 /// </summary>
	 public List<long> bro_item_vec = new List<long>();
	 public List<ProtoPairObj> baodi_amount_map = new List<ProtoPairObj>();
	 /// <summary>
	 /// choose_count is declared after the lists and sits in slot 10. reset, Serialize and
	 /// Deserialize must all use index 10 for it.
	 /// </summary>
	 public int choose_count;
	 public ProtoGCInfo()
	 {
		m_field_size = 11;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		cur_hai_point = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		consume_gold = (int)0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		buy_num = (int)0;
		field = m_field_list[3];
		field.field_type = 8;
		field.field_type_name = "ProtoPairObj";
		if (null != pre_baodi) 
		{
			pre_baodi.reset();
		}
		else
		{
			// This branch is reached when a previous Deserialize set pre_baodi to null because the
			// slot held no ProtoPairObj.
			pre_baodi = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		}
		field.object_value = pre_baodi;
		field = m_field_list[4];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if ((null != event_finish_state) && (0 < event_finish_state.Count)) {
			for (int i=0; i < event_finish_state.Count; i++)
			{
				event_finish_state[i].Dispose();
			}
			event_finish_state.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = event_finish_state;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[5];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if ((null != reward) && (0 < reward.Count)) {
			for (int i=0; i < reward.Count; i++)
			{
				reward[i].Dispose();
			}
			reward.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = reward;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[6];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if ((null != pre_reward) && (0 < pre_reward.Count)) {
			for (int i=0; i < pre_reward.Count; i++)
			{
				pre_reward[i].Dispose();
			}
			pre_reward.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = pre_reward;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[7];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		if ((null != world_reward) && (0 < world_reward.Count)) {
			for (int i=0; i < world_reward.Count; i++)
			{
				world_reward[i].Dispose();
			}
			world_reward.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = world_reward;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[8];
		// Slot 8 uses a different field_type from the message lists and has no field_type_name,
		// because its elements are long values rather than named nested classes.
		field.field_type = 102;
		bro_item_vec.Clear();
		// Same attach-or-empty rule as the message lists: on the first reset the slot gets
		// bro_item_vec itself, and later resets only empty the list the slot already holds.
		if (null == field.object_value) 
		{
			field.object_value = bro_item_vec;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[9];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if ((null != baodi_amount_map) && (0 < baodi_amount_map.Count)) {
			for (int i=0; i < baodi_amount_map.Count; i++)
			{
				baodi_amount_map[i].Dispose();
			}
			baodi_amount_map.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = baodi_amount_map;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		choose_count = (int)0;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoGCInfo>("ProtoGCInfo", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= cur_hai_point;
		m_field_list[1].int32_value= consume_gold;
		m_field_list[2].int32_value= buy_num;
		m_field_list[3].object_value= pre_baodi;
		m_field_list[4].object_value= event_finish_state;
		m_field_list[5].object_value= reward;
		m_field_list[6].object_value= pre_reward;
		m_field_list[7].object_value= world_reward;
		// bro_item_vec is attached by reference, like the message lists, so its current contents
		// are what gets written.
		m_field_list[8].object_value= bro_item_vec;
		m_field_list[9].object_value= baodi_amount_map;
		m_field_list[10].int32_value= choose_count;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list;
		field = m_field_list[0];
		cur_hai_point = field.int32_value;
		field = m_field_list[1];
		consume_gold = field.int32_value;
		field = m_field_list[2];
		buy_num = field.int32_value;
		field = m_field_list[3];
		// Same hand-over as spend_item in PActLuckyDrawType: the current pre_baodi goes to the
		// pool, and the decoded ProtoPairObj takes its place.
		if (null != pre_baodi) 
		{
			pre_baodi.Dispose();
		}
		pre_baodi = field.object_value as ProtoPairObj;
		field.object_value = null;
		field = m_field_list[4];
		// The event, reward, pre_reward and world_reward slots all use the same move: detach the
		// slot, append each element to the member list that reset emptied, then clear the source
		// list.
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				event_finish_state.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[5];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				reward.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[6];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				pre_reward.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[7];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				world_reward.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
		field = m_field_list[8];
		// Unlike the message lists, bro_item_vec takes the decoded List<long> by reference instead
		// of having elements copied into the existing list. If the slot holds no List<long>, the
		// as-cast makes bro_item_vec null.
		bro_item_vec = field.object_value as List<long>;
		field.object_value = null;
		field = m_field_list[9];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				// baodi_amount_map is a list of ProtoPairObj entries in slot 9 and is filled by
				// the same element move as the other message lists.
				baodi_amount_map.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[10];
		// Read last, from slot 10, after all the list slots.
		choose_count = field.int32_value;
	 }
}
/// 通天神塔协议结构体 End
///<summary>
/// 通天神塔 End
///<summary>
public class ProtoFireworkGift : ProtoMessage, System.IDisposable, IObjectInPool {
	 //烟花id
	 public int firework_id;
	 //是否绑定（1绑定2非绑定）
	 public int bind;
	 //货币类型（1元宝2金币）
	 public int money_type;
	 //价格
	 public int price;
	 //限量（－1表示不限量）
	 public int limit_num;
	 public ProtoFireworkGift()
	 {
		m_field_size = 5;
		init_fields();
		reset();
	 }
	 /// <summary>
	 /// Five int32 slots in declaration order with no nested data, so reset has nothing to dispose.
	 /// </summary>
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		firework_id = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		bind = (int)0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		money_type = (int)0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		price = (int)0;
		// reset gives limit_num 0, not the -1 marker, so the unlimited case only exists when a
		// value of -1 is set or decoded.
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		limit_num = (int)0;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoFireworkGift>("ProtoFireworkGift", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= firework_id;
		m_field_list[1].int32_value= bind;
		m_field_list[2].int32_value= money_type;
		m_field_list[3].int32_value= price;
		m_field_list[4].int32_value= limit_num;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		field = m_field_list[0];
		firework_id = field.int32_value;
		field = m_field_list[1];
		bind = field.int32_value;
		field = m_field_list[2];
		money_type = field.int32_value;
		field = m_field_list[3];
		price = field.int32_value;
		field = m_field_list[4];
		limit_num = field.int32_value;
	 }
}
/// <summary>
/// A flat record of int32, int64 and string members with nothing nested. String slots and members
/// default to the empty string rather than null.
/// </summary>
public class RecordLiBaoDuiHuan : ProtoMessage, System.IDisposable, IObjectInPool {
	 public int server_flag;
	 //角色ID
	 public long role_id;
	 public string code_id = "";
	 public int all_money;
	 public int time;
	 public string table_name = "";
	 public int sub_agent;
	 public int gift_sort;
	 public int market;
	 public RecordLiBaoDuiHuan()
	 {
		m_field_size = 9;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		server_flag = (int)0;
		field = m_field_list[1];
		// Slot 1 carries a long, so reset, Serialize and Deserialize all go through int64_value
		// for it. The value kind must be the same in all three places, or the member reads a value
		// the slot never held.
		field.field_type = 2;
		field.int64_value = 0;
		role_id = (long)0;
		field = m_field_list[2];
		field.field_type = 7;
		// Slot 2 is a string slot, and its empty default matches code_id's initializer.
		field.string_value = "";
		code_id = (string)"";
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		all_money = (int)0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		time = (int)0;
		field = m_field_list[5];
		field.field_type = 7;
		field.string_value = "";
		table_name = (string)"";
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		sub_agent = (int)0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		gift_sort = (int)0;
		field = m_field_list[8];
		field.field_type = 1;
		field.int32_value = 0;
		market = (int)0;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<RecordLiBaoDuiHuan>("RecordLiBaoDuiHuan", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= server_flag;
		// role_id is the one member written through int64_value; the rest of this record uses
		// int32_value and string_value.
		m_field_list[1].int64_value= role_id;
		m_field_list[2].string_value= code_id;
		m_field_list[3].int32_value= all_money;
		m_field_list[4].int32_value= time;
		m_field_list[5].string_value= table_name;
		m_field_list[6].int32_value= sub_agent;
		m_field_list[7].int32_value= gift_sort;
		m_field_list[8].int32_value= market;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		field = m_field_list[0];
		server_flag = field.int32_value;
		field = m_field_list[1];
		role_id = field.int64_value;
		field = m_field_list[2];
		// code_id takes whatever string unserialize_stream stored in the slot; the empty default
		// from reset remains only if the slot was not overwritten.
		code_id = field.string_value;
		field = m_field_list[3];
		all_money = field.int32_value;
		field = m_field_list[4];
		time = field.int32_value;
		field = m_field_list[5];
		table_name = field.string_value;
		field = m_field_list[6];
		sub_agent = field.int32_value;
		field = m_field_list[7];
		gift_sort = field.int32_value;
		field = m_field_list[8];
		market = field.int32_value;
	 }
}
///// 感恩活动Start
public class ProtoKingRankInfo : ProtoMessage, System.IDisposable, IObjectInPool {
	 /// <summary>
	 /// role_id and consume_num use 64-bit slots, so a total above the int32 maximum of 2147483647
	 /// still fits in consume_num.
	 /// </summary>
	 public long role_id;
	 public string name = "";
	 public int rank;
	 public long consume_num;
	 public ProtoKingRankInfo()
	 {
		m_field_size = 4;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = (long)0;
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		name = (string)"";
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		rank = (int)0;
		field = m_field_list[3];
		field.field_type = 2;
		field.int64_value = 0;
		consume_num = (long)0;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoKingRankInfo>("ProtoKingRankInfo", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int64_value= role_id;
		m_field_list[1].string_value= name;
		m_field_list[2].int32_value= rank;
		m_field_list[3].int64_value= consume_num;
		serialize_stream(stream);
	 }
	 /// <summary>
	 /// A plain copy-back with no nested data; only the reset at the start protects against stale
	 /// values.
	 /// </summary>
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		field = m_field_list[0];
		role_id = field.int64_value;
		field = m_field_list[1];
		name = field.string_value;
		field = m_field_list[2];
		rank = field.int32_value;
		field = m_field_list[3];
		consume_num = field.int64_value;
	 }
}
///// 感恩活动End
//运营活动-积分活动
public class ProtoActEvent : ProtoMessage, System.IDisposable, IObjectInPool {
	 //事件id
	 public int event_id;
	 //积分点
	 public int point;
	 //内容
	 public string content = "";
	 /// <summary>
	 /// A list of ProtoPairObj entries owned by this message: reset disposes them, and Deserialize
	 /// refills the list by moving in the decoded elements.
	 /// </summary>
	 public List<ProtoPairObj> limit_amount = new List<ProtoPairObj>();
	 public ProtoActEvent()
	 {
		m_field_size = 4;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		event_id = (int)0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		point = (int)0;
		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		content = (string)"";
		// The string slot comes before the list slot, so limit_amount is at index 3 and the member
		// order matches the slot order here.
		field = m_field_list[3];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if ((null != limit_amount) && (0 < limit_amount.Count)) {
			for (int i=0; i < limit_amount.Count; i++)
			{
				limit_amount[i].Dispose();
			}
			limit_amount.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = limit_amount;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoActEvent>("ProtoActEvent", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value= event_id;
		m_field_list[1].int32_value= point;
		m_field_list[2].string_value= content;
		// Attached by reference, so the entries present at call time are the ones written.
		m_field_list[3].object_value= limit_amount;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list;
		field = m_field_list[0];
		event_id = field.int32_value;
		field = m_field_list[1];
		point = field.int32_value;
		field = m_field_list[2];
		content = field.string_value;
		field = m_field_list[3];
		// If the slot holds no list, limit_amount stays empty, because reset cleared it before
		// decoding.
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				limit_amount.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
	 }
}
////感恩活动领奖状态
public class ProtoStageRewardInfo : ProtoMessage, System.IDisposable, IObjectInPool {
	 //阶段索引
	 public int stage_index;
	 //物品信息
	 public List<PRewardItem> reward_info = new List<PRewardItem>();
	 public ProtoStageRewardInfo()
	 {
		m_field_size = 2;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		// Slot order is not declaration order here: reward_info is slot 0 and stage_index is slot
		// 1. The slot index, not where a member is declared, decides its position.
		field = m_field_list[0];
		field.field_type = 108;
		field.field_type_name = "PRewardItem";
		// Disposes each PRewardItem before clearing, so an entry left from earlier decoding is not
		// carried into the next message.
		if ((null != reward_info) && (0 < reward_info.Count)) {
			for (int i=0; i < reward_info.Count; i++)
			{
				reward_info[i].Dispose();
			}
			reward_info.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = reward_info;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		stage_index = (int)0;
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoStageRewardInfo>("ProtoStageRewardInfo", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		// Uses the same index mapping as reset: the list goes to slot 0 and the int to slot 1.
		// Swapping these would send each value to a slot tagged for the other kind.
		m_field_list[0].object_value= reward_info;
		m_field_list[1].int32_value= stage_index;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list;
		field = m_field_list[0];
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				// Elements are cast to PRewardItem, matching the field_type_name that reset set
				// for slot 0.
				reward_info.Add(list[i] as PRewardItem);
			}
			list.Clear();
		}
		field = m_field_list[1];
		stage_index = field.int32_value;
	 }
}
///// ＯＬＰ详细信息
public class ProtoOnlyLovePlayerDetail : ProtoMessage, System.IDisposable, IObjectInPool {
	 /// <summary>
	 /// Combines two role ids, two names, a nested ProtoPairMap, two 64-bit values and a list of
	 /// ProtoPairLong entries. The nested object and the list follow the same ownership rules as in
	 /// the classes above.
	 /// </summary>
	 public long one_role_id;
	 public long two_role_id;
	 public string one_name = "";
	 public string two_name = "";
	 /// <summary>
	 /// Created at construction, so reset finds it non-null and resets it in place.
	 /// </summary>
	 public ProtoPairMap wedding_type_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
	 public long wedding_id;
	 public long finish_time;
	 public List<ProtoPairLong> finish_time_map = new List<ProtoPairLong>();
	 public ProtoOnlyLovePlayerDetail()
	 {
		m_field_size = 8;
		init_fields();
		reset();
	 }
	 public void reset() {
	 	ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		one_role_id = (long)0;
		field = m_field_list[1];
		field.field_type = 2;
		field.int64_value = 0;
		two_role_id = (long)0;
		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		one_name = (string)"";
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		two_name = (string)"";
		field = m_field_list[4];
		field.field_type = 8;
		field.field_type_name = "ProtoPairMap";
		if (null != wedding_type_map) 
		{
			wedding_type_map.reset();
		}
		else
		{
			// Reached when a previous Deserialize set the member to null because slot 4 held no
			// ProtoPairMap.
			wedding_type_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
		}
		field.object_value = wedding_type_map;
		field = m_field_list[5];
		field.field_type = 2;
		field.int64_value = 0;
		wedding_id = (long)0;
		field = m_field_list[6];
		field.field_type = 2;
		field.int64_value = 0;
		finish_time = (long)0;
		field = m_field_list[7];
		field.field_type = 108;
		field.field_type_name = "ProtoPairLong";
		// The ProtoPairLong entries are disposed before the list is cleared, so each decoded entry
		// returns to the pool when the message is reset or decoded again.
		if ((null != finish_time_map) && (0 < finish_time_map.Count)) {
			for (int i=0; i < finish_time_map.Count; i++)
			{
				finish_time_map[i].Dispose();
			}
			finish_time_map.Clear();
		}
		if (null == field.object_value) 
		{
			field.object_value = finish_time_map;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	 }
	 public void Dispose() {
		 ProtoFactory.Instance().recycle_instance<ProtoOnlyLovePlayerDetail>("ProtoOnlyLovePlayerDetail", this);
	}
	 public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int64_value= one_role_id;
		m_field_list[1].int64_value= two_role_id;
		m_field_list[2].string_value= one_name;
		m_field_list[3].string_value= two_name;
		m_field_list[4].object_value= wedding_type_map;
		m_field_list[5].int64_value= wedding_id;
		m_field_list[6].int64_value= finish_time;
		// The map and the list are attached by reference, while the ids and times are copied as
		// values.
		m_field_list[7].object_value= finish_time_map;
		serialize_stream(stream);
	 }
	 public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field;
		IList list;
		field = m_field_list[0];
		one_role_id = field.int64_value;
		field = m_field_list[1];
		two_role_id = field.int64_value;
		field = m_field_list[2];
		one_name = field.string_value;
		field = m_field_list[3];
		two_name = field.string_value;
		field = m_field_list[4];
		// The existing map goes back to the pool and the decoded one is adopted. Clearing the slot
		// afterwards leaves wedding_type_map as its only holder.
		if (null != wedding_type_map) 
		{
			wedding_type_map.Dispose();
		}
		wedding_type_map = field.object_value as ProtoPairMap;
		field.object_value = null;
		field = m_field_list[5];
		wedding_id = field.int64_value;
		field = m_field_list[6];
		finish_time = field.int64_value;
		field = m_field_list[7];
		// finish_time_map, at slot 7, is filled by moving the decoded entries in and then clearing
		// the source list; a missing list leaves it empty.
		list = field.object_value as IList;
		field.object_value = null;
		if (null != list)
		{
			int count = list.Count;
			for(int i = 0; i < count; ++i)
			{
				finish_time_map.Add(list[i] as ProtoPairLong);
			}
			list.Clear();
		}
	 }
}
} // namespace Proto
