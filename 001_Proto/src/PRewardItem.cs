/*
 * Defines PRewardItem, a pooled message with 29 fields. Its field types are strings, int32s,
 * int64s, lists of longs, lists of pooled sub-messages and one nested message, all mapped onto the
 * ProtoMessage slot list m_field_list at indexes 0 to 28. The public members hold the live values.
 * Serialize copies them into the slots and then calls serialize_stream. Deserialize first resets,
 * lets unserialize_stream fill the slots, and then moves each slot's value or object back into its
 * member. Sub-messages are created and recycled through ProtoFactory by type name, so reset and
 * Deserialize dispose the pooled objects they drop.
 */
using System;
using System.Collections.Generic;

namespace Proto {

/// <summary>
/// Each public member is tied to one slot index, and reset, Serialize and Deserialize all use that
/// same index. Adding or moving a field means changing all three methods and m_field_size together.
/// </summary>
public class PRewardItem : ProtoMessage, System.IDisposable, IObjectInPool {

	public string content = "";

	public int reward_id;

	/// <summary>
	/// The elements are pooled ProtoItem instances owned by this message. reset disposes each one
	/// before clearing the list, so a reference to an element is not valid after a reset or a
	/// Deserialize.
	/// </summary>
	public List<Proto.ProtoItem> reward_set = new List<Proto.ProtoItem>();

	public int draw_flag;

	public int index;

	/// <summary>
	/// A plain List&lt;long&gt;. Deserialize replaces this list object with the one decoded into
	/// slot 5, so a reference to the old list stops tracking the message after a read.
	/// </summary>
	public List<long> cond = new List<long>();

	public int arrive;

	public int drawed;

	public List<Proto.ProtoPairLongString> role_id_name = new List<Proto.ProtoPairLongString>();

	public int brocast;

	public int times;

	public List<Proto.ProtoPairLong> sub_map = new List<Proto.ProtoPairLong>();

	public List<Proto.ProtoPairLong> recharge_map = new List<Proto.ProtoPairLong>();

	public int must_reset;

	public List<Proto.ProtoItem> cost_item = new List<Proto.ProtoItem>();

	public List<Proto.ProtoItem> pre_item = new List<Proto.ProtoItem>();

	public int exchange_type;

	public string exchange_item_name = "";

	public int cash_coupon;

	public long sub_value;

	public List<long> brocast_item = new List<long>();

	public List<long> spec_effect_item = new List<long>();

	public string title = "";

/// <summary>
/// Obtained from the factory by name. If the factory hands back another type, the as cast leaves
/// null, and reset then asks the factory for a fresh instance.
/// </summary>
public Proto.PActLuckyDrawRewardItem lucky_draw_rewards = Proto.ProtoFactory.Instance().create_instance("PActLuckyDrawRewardItem") as Proto.PActLuckyDrawRewardItem; 

	public List<Proto.ProtoItem> pre_baodi_reward = new List<Proto.ProtoItem>();

	public List<Proto.ProtoItem> world_baodi_reward = new List<Proto.ProtoItem>();

	public List<Proto.ProtoPairObj> baodi_amount_map = new List<Proto.ProtoPairObj>();

	public int choose_amount;

	public long arrive_tick;
	

	public PRewardItem () {
		// m_field_size must match the highest slot index used plus one; here that is 28 + 1 = 29.
		// init_fields runs before reset because reset indexes m_field_list directly.
		m_field_size = 29;
		init_fields ();
		reset ();
	}
	
	/// <summary>
	/// Puts every member and its slot back to defaults: numbers become 0, strings empty, lists
	/// emptied and the nested message reset in place. Each slot is also given its field type code,
	/// and message-typed slots get their element type name. Both the constructor and Deserialize
	/// run this first.
	/// </summary>
	public void reset () {
		//optional content
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 7;
		field_0.string_value = "";
		content = "";

		//optional reward_id
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 1;
		field_1.int32_value = 0;
		reward_id = 0;

		//repeated reward_set
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 108;
		field_2.field_type_name = "ProtoItem";
		// Each pooled element is disposed before Clear. Calling Clear alone would drop the
		// elements without handing them back to the factory.
		if (reward_set != null && reward_set.Count > 0) {
			for (int i = 0; i < reward_set.Count; ++i) {
				reward_set[i].Dispose ();
			}
			reward_set.Clear ();
		}
		// After Deserialize the slot's reference is null, so here it is bound back to the member
		// list. Otherwise the list it holds is emptied; after Serialize that list is reward_set
		// itself.
		if (field_2.object_value == null) {
			field_2.object_value = reward_set;
		} else {
			(field_2.object_value as System.Collections.IList).Clear();
		}

		//optional draw_flag
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 1;
		field_3.int32_value = 0;
		draw_flag = 0;

		//optional index
		ProtoField field_4 = m_field_list [4];
		field_4.field_type = 1;
		field_4.int32_value = 0;
		index = 0;

		//repeated cond
		ProtoField field_5 = m_field_list [5];
		field_5.field_type = 102;
		// The elements are longs with nothing to dispose, so a plain Clear is enough.
		cond.Clear ();
		if (field_5.object_value == null) {
			field_5.object_value = cond;
		} else {
			(field_5.object_value as System.Collections.IList).Clear();
		}

		//optional arrive
		ProtoField field_6 = m_field_list [6];
		field_6.field_type = 1;
		field_6.int32_value = 0;
		arrive = 0;

		//optional drawed
		ProtoField field_7 = m_field_list [7];
		field_7.field_type = 1;
		field_7.int32_value = 0;
		drawed = 0;

		//repeated role_id_name
		ProtoField field_8 = m_field_list [8];
		field_8.field_type = 108;
		field_8.field_type_name = "ProtoPairLongString";
		if (role_id_name != null && role_id_name.Count > 0) {
			for (int i = 0; i < role_id_name.Count; ++i) {
				role_id_name[i].Dispose ();
			}
			role_id_name.Clear ();
		}
		if (field_8.object_value == null) {
			field_8.object_value = role_id_name;
		} else {
			(field_8.object_value as System.Collections.IList).Clear();
		}

		//optional brocast
		ProtoField field_9 = m_field_list [9];
		field_9.field_type = 1;
		field_9.int32_value = 0;
		brocast = 0;

		//optional times
		ProtoField field_10 = m_field_list [10];
		field_10.field_type = 1;
		field_10.int32_value = 0;
		times = 0;

		//repeated sub_map
		ProtoField field_11 = m_field_list [11];
		field_11.field_type = 108;
		field_11.field_type_name = "ProtoPairLong";
		if (sub_map != null && sub_map.Count > 0) {
			for (int i = 0; i < sub_map.Count; ++i) {
				sub_map[i].Dispose ();
			}
			sub_map.Clear ();
		}
		if (field_11.object_value == null) {
			field_11.object_value = sub_map;
		} else {
			(field_11.object_value as System.Collections.IList).Clear();
		}

		//repeated recharge_map
		ProtoField field_12 = m_field_list [12];
		field_12.field_type = 108;
		field_12.field_type_name = "ProtoPairLong";
		if (recharge_map != null && recharge_map.Count > 0) {
			for (int i = 0; i < recharge_map.Count; ++i) {
				recharge_map[i].Dispose ();
			}
			recharge_map.Clear ();
		}
		if (field_12.object_value == null) {
			field_12.object_value = recharge_map;
		} else {
			(field_12.object_value as System.Collections.IList).Clear();
		}

		//optional must_reset
		ProtoField field_13 = m_field_list [13];
		field_13.field_type = 1;
		field_13.int32_value = 0;
		must_reset = 0;

		//repeated cost_item
		ProtoField field_14 = m_field_list [14];
		field_14.field_type = 108;
		field_14.field_type_name = "ProtoItem";
		if (cost_item != null && cost_item.Count > 0) {
			for (int i = 0; i < cost_item.Count; ++i) {
				cost_item[i].Dispose ();
			}
			cost_item.Clear ();
		}
		if (field_14.object_value == null) {
			field_14.object_value = cost_item;
		} else {
			(field_14.object_value as System.Collections.IList).Clear();
		}

		//repeated pre_item
		ProtoField field_15 = m_field_list [15];
		field_15.field_type = 108;
		field_15.field_type_name = "ProtoItem";
		if (pre_item != null && pre_item.Count > 0) {
			for (int i = 0; i < pre_item.Count; ++i) {
				pre_item[i].Dispose ();
			}
			pre_item.Clear ();
		}
		if (field_15.object_value == null) {
			field_15.object_value = pre_item;
		} else {
			(field_15.object_value as System.Collections.IList).Clear();
		}

		//optional exchange_type
		ProtoField field_16 = m_field_list [16];
		field_16.field_type = 1;
		field_16.int32_value = 0;
		exchange_type = 0;

		//optional exchange_item_name
		ProtoField field_17 = m_field_list [17];
		field_17.field_type = 7;
		field_17.string_value = "";
		exchange_item_name = "";

		//optional cash_coupon
		ProtoField field_18 = m_field_list [18];
		field_18.field_type = 1;
		field_18.int32_value = 0;
		cash_coupon = 0;

		//optional sub_value
		ProtoField field_19 = m_field_list [19];
		field_19.field_type = 2;
		field_19.int64_value = 0;
		sub_value = 0;

		//repeated brocast_item
		ProtoField field_20 = m_field_list [20];
		field_20.field_type = 102;
		brocast_item.Clear ();
		if (field_20.object_value == null) {
			field_20.object_value = brocast_item;
		} else {
			(field_20.object_value as System.Collections.IList).Clear();
		}

		//repeated spec_effect_item
		ProtoField field_21 = m_field_list [21];
		field_21.field_type = 102;
		spec_effect_item.Clear ();
		if (field_21.object_value == null) {
			field_21.object_value = spec_effect_item;
		} else {
			(field_21.object_value as System.Collections.IList).Clear();
		}

		//optional title
		ProtoField field_22 = m_field_list [22];
		field_22.field_type = 7;
		field_22.string_value = "";
		title = "";

		//optional lucky_draw_rewards
		ProtoField field_23 = m_field_list [23];
		field_23.field_type = 8;
		field_23.field_type_name = "PActLuckyDrawRewardItem";
		// The existing instance is reused in place. The member is null only when the factory cast
		// failed or Deserialize found no object in slot 23, and only then is a new instance
		// requested.
		if (lucky_draw_rewards != null) {
			lucky_draw_rewards.reset ();
		} else {
			lucky_draw_rewards = Proto.ProtoFactory.Instance().create_instance("PActLuckyDrawRewardItem") as Proto.PActLuckyDrawRewardItem;
		}
		// Unlike the list slots, this slot is always rebound, because the member object may have
		// been swapped by Deserialize.
		field_23.object_value = lucky_draw_rewards;

		//repeated pre_baodi_reward
		ProtoField field_24 = m_field_list [24];
		field_24.field_type = 108;
		field_24.field_type_name = "ProtoItem";
		if (pre_baodi_reward != null && pre_baodi_reward.Count > 0) {
			for (int i = 0; i < pre_baodi_reward.Count; ++i) {
				pre_baodi_reward[i].Dispose ();
			}
			pre_baodi_reward.Clear ();
		}
		if (field_24.object_value == null) {
			field_24.object_value = pre_baodi_reward;
		} else {
			(field_24.object_value as System.Collections.IList).Clear();
		}

		//repeated world_baodi_reward
		ProtoField field_25 = m_field_list [25];
		field_25.field_type = 108;
		field_25.field_type_name = "ProtoItem";
		if (world_baodi_reward != null && world_baodi_reward.Count > 0) {
			for (int i = 0; i < world_baodi_reward.Count; ++i) {
				world_baodi_reward[i].Dispose ();
			}
			world_baodi_reward.Clear ();
		}
		if (field_25.object_value == null) {
			field_25.object_value = world_baodi_reward;
		} else {
			(field_25.object_value as System.Collections.IList).Clear();
		}

		//repeated baodi_amount_map
		ProtoField field_26 = m_field_list [26];
		field_26.field_type = 108;
		field_26.field_type_name = "ProtoPairObj";
		if (baodi_amount_map != null && baodi_amount_map.Count > 0) {
			for (int i = 0; i < baodi_amount_map.Count; ++i) {
				baodi_amount_map[i].Dispose ();
			}
			baodi_amount_map.Clear ();
		}
		if (field_26.object_value == null) {
			field_26.object_value = baodi_amount_map;
		} else {
			(field_26.object_value as System.Collections.IList).Clear();
		}

		//optional choose_amount
		ProtoField field_27 = m_field_list [27];
		field_27.field_type = 1;
		field_27.int32_value = 0;
		choose_amount = 0;

		//optional arrive_tick
		ProtoField field_28 = m_field_list [28];
		field_28.field_type = 2;
		field_28.int64_value = 0;
		arrive_tick = 0;

	}

	/// <summary>
	/// Releases nothing itself. It passes this instance to ProtoFactory.recycle_instance under its
	/// type name, so the caller should stop using it afterwards.
	/// </summary>
	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<PRewardItem> ("PRewardItem", this);
	}
	
	/// <summary>
	/// The members are the source of truth. Each one is copied into its slot just before
	/// serialize_stream, which works from m_field_list. List and message members are handed over as
	/// references, not copies.
	/// </summary>
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].string_value = content;
		m_field_list [1].int32_value = reward_id;
		m_field_list [2].object_value = reward_set;
		m_field_list [3].int32_value = draw_flag;
		m_field_list [4].int32_value = index;
		m_field_list [5].object_value = cond;
		m_field_list [6].int32_value = arrive;
		m_field_list [7].int32_value = drawed;
		m_field_list [8].object_value = role_id_name;
		m_field_list [9].int32_value = brocast;
		m_field_list [10].int32_value = times;
		m_field_list [11].object_value = sub_map;
		m_field_list [12].object_value = recharge_map;
		m_field_list [13].int32_value = must_reset;
		m_field_list [14].object_value = cost_item;
		m_field_list [15].object_value = pre_item;
		m_field_list [16].int32_value = exchange_type;
		m_field_list [17].string_value = exchange_item_name;
		m_field_list [18].int32_value = cash_coupon;
		m_field_list [19].int64_value = sub_value;
		m_field_list [20].object_value = brocast_item;
		m_field_list [21].object_value = spec_effect_item;
		m_field_list [22].string_value = title;
		m_field_list [23].object_value = lucky_draw_rewards;
		m_field_list [24].object_value = pre_baodi_reward;
		m_field_list [25].object_value = world_baodi_reward;
		m_field_list [26].object_value = baodi_amount_map;
		m_field_list [27].int32_value = choose_amount;
		m_field_list [28].int64_value = arrive_tick;

		serialize_stream (stream);
	}
	
	/// <summary>
	/// reset empties the members, disposing pooled elements, and rebinds the slots; then
	/// unserialize_stream fills m_field_list. The steps after that copy scalar slots into members
	/// and take over decoded lists and objects, nulling each slot reference so the slot no longer
	/// shares them.
	/// </summary>
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		System.Collections.IList list = null;
		//optional content
		field = m_field_list [0];
		content = field.string_value;

		//optional reward_id
		field = m_field_list [1];
		reward_id = field.int32_value;

		//repeated reward_set
		field = m_field_list [2];
		// The decoded list is detached from the slot. The next reset then binds slot 2 back to
		// reward_set instead of clearing this list.
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				// reset has already emptied reward_set, so afterwards it holds exactly the decoded
				// elements in order. An element of another type becomes null through the as cast.
				reward_set.Add(list[i] as Proto.ProtoItem);
			}
			// Clearing the decoded list means it no longer references the elements that reward_set
			// now holds.
			list.Clear();
		}

		//optional draw_flag
		field = m_field_list [3];
		draw_flag = field.int32_value;

		//optional index
		field = m_field_list [4];
		index = field.int32_value;

		//repeated cond
		field = m_field_list [5];
		// The decoded list object itself becomes cond, so the identity of cond changes on every
		// read; brocast_item and spec_effect_item below work the same way.
		cond = field.object_value as List<long>;
		field.object_value = null;

		//optional arrive
		field = m_field_list [6];
		arrive = field.int32_value;

		//optional drawed
		field = m_field_list [7];
		drawed = field.int32_value;

		//repeated role_id_name
		field = m_field_list [8];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				role_id_name.Add(list[i] as Proto.ProtoPairLongString);
			}
			list.Clear();
		}

		//optional brocast
		field = m_field_list [9];
		brocast = field.int32_value;

		//optional times
		field = m_field_list [10];
		times = field.int32_value;

		//repeated sub_map
		field = m_field_list [11];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				sub_map.Add(list[i] as Proto.ProtoPairLong);
			}
			list.Clear();
		}

		//repeated recharge_map
		field = m_field_list [12];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				recharge_map.Add(list[i] as Proto.ProtoPairLong);
			}
			list.Clear();
		}

		//optional must_reset
		field = m_field_list [13];
		must_reset = field.int32_value;

		//repeated cost_item
		field = m_field_list [14];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				cost_item.Add(list[i] as Proto.ProtoItem);
			}
			list.Clear();
		}

		//repeated pre_item
		field = m_field_list [15];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				pre_item.Add(list[i] as Proto.ProtoItem);
			}
			list.Clear();
		}

		//optional exchange_type
		field = m_field_list [16];
		exchange_type = field.int32_value;

		//optional exchange_item_name
		field = m_field_list [17];
		exchange_item_name = field.string_value;

		//optional cash_coupon
		field = m_field_list [18];
		cash_coupon = field.int32_value;

		//optional sub_value
		field = m_field_list [19];
		sub_value = field.int64_value;

		//repeated brocast_item
		field = m_field_list [20];
		brocast_item = field.object_value as List<long>;
		field.object_value = null;

		//repeated spec_effect_item
		field = m_field_list [21];
		spec_effect_item = field.object_value as List<long>;
		field.object_value = null;

		//optional title
		field = m_field_list [22];
		title = field.string_value;

		//optional lucky_draw_rewards
		field = m_field_list [23];
		// The current instance goes back to the pool before the member takes the object decoded
		// into slot 23. If slot 23 holds no such object, the member stays null until the next
		// reset creates a fresh one.
		if (lucky_draw_rewards != null) {
			lucky_draw_rewards.Dispose ();
		}
		lucky_draw_rewards = field.object_value as Proto.PActLuckyDrawRewardItem;
		field.object_value = null;

		//repeated pre_baodi_reward
		field = m_field_list [24];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				pre_baodi_reward.Add(list[i] as Proto.ProtoItem);
			}
			list.Clear();
		}

		//repeated world_baodi_reward
		field = m_field_list [25];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				world_baodi_reward.Add(list[i] as Proto.ProtoItem);
			}
			list.Clear();
		}

		//repeated baodi_amount_map
		field = m_field_list [26];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				baodi_amount_map.Add(list[i] as Proto.ProtoPairObj);
			}
			list.Clear();
		}

		//optional choose_amount
		field = m_field_list [27];
		choose_amount = field.int32_value;

		//optional arrive_tick
		field = m_field_list [28];
		arrive_tick = field.int64_value;
	}
}

}
