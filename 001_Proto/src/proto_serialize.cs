/*
 * Message types built on ProtoMessage, each mapping its public members onto a fixed list of
 * ProtoField slots in m_field_list. The constructor sets m_field_size, calls init_fields, then
 * calls reset, which stamps each slot's field_type and default value and clears the members.
 * Serialize copies the members into the slots and lets serialize_stream encode them. Deserialize
 * resets, lets unserialize_stream fill the slots, then copies the values back, taking nested
 * messages and lists out of their slots. Dispose hands the instance back to ProtoFactory under its
 * type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// A single slot holding a list of ProtoThreeObj messages.
	/// </summary>
	public class ProtoThreeMap : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoThreeMap()
		{ 
			// m_field_size is set before init_fields, and init_fields runs before reset, because
			// reset indexes into m_field_list.
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// Field initializers run before the constructor body, so reset already sees this list as
		/// non-null.
		/// </summary>
		public List<ProtoThreeObj> obj_list = new List<ProtoThreeObj>();

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";
			// Each element is disposed back to its pool before the list is emptied, so a reused
			// map keeps no old messages.
			if (obj_list != null && obj_list.Count > 0)
			{
				for (int i = 0; i < obj_list.Count; i++)
				{
					obj_list[i].Dispose();
				}
				obj_list.Clear();
			}

			// After Deserialize the slot's object_value is null, so here it is pointed back at
			// obj_list; otherwise the list already in the slot is cleared.
			if (field.object_value == null)
			{
				field.object_value = obj_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoThreeMap>("ProtoThreeMap", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is re-pointed at obj_list on every call, since Deserialize detaches it.
			m_field_list[0].object_value = obj_list;serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);ProtoField field = null;
			IList tmp_obj = null;
			field = m_field_list[0];
			// The parsed items move from the slot's list into obj_list. Then that list is emptied
			// and the slot detached, so obj_list alone holds the items and the next reset disposes
			// them.
			tmp_obj = field.object_value as IList;
			field.object_value = null;
			if (tmp_obj != null)
			{
				for (int i = 0; i < tmp_obj.Count; i++)
				{
					obj_list.Add(tmp_obj[i] as ProtoThreeObj);
				}
				tmp_obj.Clear();
			}
		}

	};

	/// <summary>
	/// Two slots: a nested ProtoPairMap first, then an int.
	/// </summary>
	public class ProtoOneWholeLifeDetail : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoOneWholeLifeDetail()
		{ 
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Created through the factory at construction. reset resets it in place, and creates a new
		/// one only when Deserialize has left it null.
		/// </summary>
		public ProtoPairMap task_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
		public int sweet_point;

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoPairMap";
			if (task_map != null)
			{
				task_map.reset();
			}
			else
			{
				task_map = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
			}
			field.object_value = task_map;
			field = m_field_list[1];
			field.field_type = 1;field.int32_value = 0;
			sweet_point = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoOneWholeLifeDetail>("ProtoOneWholeLifeDetail", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = task_map;
			m_field_list[1].int32_value = sweet_point;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			// The current map is disposed and replaced by whatever the slot holds as a
			// ProtoPairMap, which may be null. The slot is then nulled so only this member refers
			// to the object, and reset re-points the slot later.
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];
			if (task_map != null)
			{task_map.Dispose();}
			task_map = field.object_value as ProtoPairMap;
			field.object_value = null;

			field = m_field_list[1];
			sweet_point = field.int32_value;
		}

	};

	/// <summary>
	/// Five slots in this order: two ints, two Int64 values and a nested ProtoPairMap.
	/// </summary>
	public class ProtoDropTask : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoDropTask()
		{ 
			m_field_size = 5;
			init_fields();
			reset();
		}

		public int config_index;
		public int time_limit_index;
		public Int64 time_limit;
		public Int64 hour_limit_time;
		public ProtoPairMap index_cond = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;

		public void reset()
		{
			// Slot defaults and member defaults are reset together, so a pooled instance carries
			// no values from its last use.
			ProtoField field = m_field_list[0];
			field.field_type = 1;field.int32_value = 0;
			config_index = 0;
			field = m_field_list[1];
			field.field_type = 1;field.int32_value = 0;
			time_limit_index = 0;
			field = m_field_list[2];
			field.field_type = 2;field.int64_value = 0;
			time_limit = 0;
			field = m_field_list[3];
			field.field_type = 2;field.int64_value = 0;
			hour_limit_time = 0;
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoPairMap";
			if (index_cond != null)
			{
				index_cond.reset();
			}
			else
			{
				index_cond = ProtoFactory.Instance().create_instance("ProtoPairMap") as ProtoPairMap;
			}
			field.object_value = index_cond;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoDropTask>("ProtoDropTask", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = config_index;
			m_field_list[1].int32_value = time_limit_index;
			m_field_list[2].int64_value = time_limit;
			m_field_list[3].int64_value = hour_limit_time;
			m_field_list[4].object_value = index_cond;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			// The slots are read back in the same order that Serialize filled them.
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];config_index = field.int32_value;
			field = m_field_list[1];time_limit_index = field.int32_value;
			field = m_field_list[2];time_limit = field.int64_value;
			field = m_field_list[3];hour_limit_time = field.int64_value;
			field = m_field_list[4];
			// Same handover as task_map in ProtoOneWholeLifeDetail: the old map goes back to the
			// pool and the slot is detached.
			if (index_cond != null)
			{index_cond.Dispose();}
			index_cond = field.object_value as ProtoPairMap;
			field.object_value = null;
		}

	};

	/// <summary>
	/// Five slots, with a nested ProtoItem first and then scalars and a string.
	/// </summary>
	public class ProtoBigRewardRec : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoBigRewardRec()
		{ 
			m_field_size = 5;
			init_fields();
			reset();
		}

		public ProtoItem item_id = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public Int64 role_id;
		public string role_name = "";
		public int reward_tick;
		public int cycle;

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoItem";
			if (item_id != null)
			{
				item_id.reset();
			}
			else
			{
				item_id = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field.object_value = item_id;
			field = m_field_list[1];
			field.field_type = 2;field.int64_value = 0;
			role_id = 0;
			field = m_field_list[2];
			field.field_type = 7;field.string_value = "";
			role_name = "";
			field = m_field_list[3];
			field.field_type = 1;field.int32_value = 0;
			reward_tick = 0;
			field = m_field_list[4];
			field.field_type = 1;field.int32_value = 0;
			cycle = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBigRewardRec>("ProtoBigRewardRec", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = item_id;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].string_value = role_name;
			m_field_list[3].int32_value = reward_tick;
			m_field_list[4].int32_value = cycle;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];
			// The ProtoItem is handed over from the slot the same way as the nested maps above.
			if (item_id != null)
			{item_id.Dispose();}
			item_id = field.object_value as ProtoItem;
			field.object_value = null;

			field = m_field_list[1];role_id = field.int64_value;
			field = m_field_list[2];role_name = field.string_value;
			field = m_field_list[3];reward_tick = field.int32_value;
			field = m_field_list[4];cycle = field.int32_value;
		}

	};

	/// <summary>
	/// Three scalar slots: an Int64, a string and an int.
	/// </summary>
	public class ProtoCloudBuy : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoCloudBuy()
		{ 
			m_field_size = 3;
			init_fields();
			reset();
		}

		public Int64 role_id;
		public string role_name = "";
		public int type;

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 7;field.string_value = "";
			role_name = "";
			field = m_field_list[2];
			field.field_type = 1;field.int32_value = 0;
			type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCloudBuy>("ProtoCloudBuy", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot that is absent from the input leaves its member at its
			// default.
			reset();
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];role_id = field.int64_value;
			field = m_field_list[1];role_name = field.string_value;
			field = m_field_list[2];type = field.int32_value;
		}

	};

	/// <summary>
	/// Six slots: a string in slot 1 and ints in all the others.
	/// </summary>
	public class ProtoMonsterAttRank : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoMonsterAttRank()
		{ 
			m_field_size = 6;
			init_fields();
			reset();
		}

		public int rank;
		public string name = "";
		public int lvl;
		public int boss_count;
		public int monster_count;
		public int value;

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;field.int32_value = 0;
			rank = 0;
			field = m_field_list[1];
			field.field_type = 7;field.string_value = "";
			name = "";
			field = m_field_list[2];
			field.field_type = 1;field.int32_value = 0;
			lvl = 0;
			field = m_field_list[3];
			field.field_type = 1;field.int32_value = 0;
			boss_count = 0;
			field = m_field_list[4];
			field.field_type = 1;field.int32_value = 0;
			monster_count = 0;
			field = m_field_list[5];
			field.field_type = 1;field.int32_value = 0;
			value = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMonsterAttRank>("ProtoMonsterAttRank", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = lvl;
			m_field_list[3].int32_value = boss_count;
			m_field_list[4].int32_value = monster_count;
			m_field_list[5].int32_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			// Slot 5 carries value; the indices must match Serialize.
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];rank = field.int32_value;
			field = m_field_list[1];name = field.string_value;
			field = m_field_list[2];lvl = field.int32_value;
			field = m_field_list[3];boss_count = field.int32_value;
			field = m_field_list[4];monster_count = field.int32_value;
			field = m_field_list[5];value = field.int32_value;
		}

	};

	/// <summary>
	/// Scalar slots, followed by a list of ProtoGiftInfo messages in slot 6 and a list of ints in
	/// slot 7.
	/// </summary>
	public class ProtoGSBackGift : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoGSBackGift()
		{ 
			m_field_size = 8;
			init_fields();
			reset();
		}

		public int activate_type;
		public int act_type;
		public string gift_name = "";
		public string gm_name = "";
		public Int64 qq_account;
		public Int64 tick;
		public List<ProtoGiftInfo> item_info = new List<ProtoGiftInfo>();
		public List<int> special_effect_item = new List<int>();

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;field.int32_value = 0;
			activate_type = 0;
			field = m_field_list[1];
			field.field_type = 1;field.int32_value = 0;
			act_type = 0;
			field = m_field_list[2];
			field.field_type = 7;field.string_value = "";
			gift_name = "";
			field = m_field_list[3];
			field.field_type = 7;field.string_value = "";
			gm_name = "";
			field = m_field_list[4];
			field.field_type = 2;field.int64_value = 0;
			qq_account = 0;
			field = m_field_list[5];
			field.field_type = 2;field.int64_value = 0;
			tick = 0;
			field = m_field_list[6];
			field.field_type = 108;
			field.field_type_name = "ProtoGiftInfo";
			// Gift elements are pooled messages, so each one is disposed before the list is
			// cleared.
			if (item_info != null && item_info.Count > 0)
			{
				for (int i = 0; i < item_info.Count; i++)
				{
					item_info[i].Dispose();
				}
				item_info.Clear();
			}

			if (field.object_value == null)
			{
				field.object_value = item_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 101;
			// Ints need no disposal, so the list is simply cleared; the slot handling below
			// mirrors slot 6.
			special_effect_item.Clear();

			if (field.object_value == null)
			{
				field.object_value = special_effect_item;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoGSBackGift>("ProtoGSBackGift", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = activate_type;
			m_field_list[1].int32_value = act_type;
			m_field_list[2].string_value = gift_name;
			m_field_list[3].string_value = gm_name;
			m_field_list[4].int64_value = qq_account;
			m_field_list[5].int64_value = tick;
			m_field_list[6].object_value = item_info;
			m_field_list[7].object_value = special_effect_item;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);ProtoField field = null;
			IList tmp_obj = null;
			field = m_field_list[0];activate_type = field.int32_value;
			field = m_field_list[1];act_type = field.int32_value;
			field = m_field_list[2];gift_name = field.string_value;
			field = m_field_list[3];gm_name = field.string_value;
			field = m_field_list[4];qq_account = field.int64_value;
			field = m_field_list[5];tick = field.int64_value;
			field = m_field_list[6];
			// The gift items are moved into item_info, and the slot's list is emptied and
			// detached, the same as in ProtoThreeMap.
			tmp_obj = field.object_value as IList;
			field.object_value = null;
			if (tmp_obj != null)
			{
				for (int i = 0; i < tmp_obj.Count; i++)
				{
					item_info.Add(tmp_obj[i] as ProtoGiftInfo);
				}
				tmp_obj.Clear();
			}

			field = m_field_list[7];
			// Unlike slot 6, the member takes the slot's list object itself rather than copying
			// its items, and then the slot is detached. reset later clears that same list and
			// points the slot back at it.
			special_effect_item = field.object_value as List<int>;
			field.object_value = null;
		}

	};

	/// <summary>
	/// Four int slots; instances are the elements of ProtoGSBackGift.item_info.
	/// </summary>
	public class ProtoGiftInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoGiftInfo()
		{ 
			m_field_size = 4;
			init_fields();
			reset();
		}

		public int item_id;
		public int amount;
		public int bind;
		public int star;

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;field.int32_value = 0;
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 1;field.int32_value = 0;
			amount = 0;
			field = m_field_list[2];
			field.field_type = 1;field.int32_value = 0;
			bind = 0;
			field = m_field_list[3];
			field.field_type = 1;field.int32_value = 0;
			star = 0;
		}

		public void Dispose()
		{
			// ProtoGSBackGift.reset calls this for each element it discards.
			ProtoFactory.Instance().recycle_instance<ProtoGiftInfo>("ProtoGiftInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = amount;
			m_field_list[2].int32_value = bind;
			m_field_list[3].int32_value = star;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);ProtoField field = null;
			field = m_field_list[0];item_id = field.int32_value;
			field = m_field_list[1];amount = field.int32_value;
			field = m_field_list[2];bind = field.int32_value;
			field = m_field_list[3];star = field.int32_value;
		}

	};
};
