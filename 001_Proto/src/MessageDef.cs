/*
 * Defines pooled network message classes. Each class mirrors its public members into the
 * ProtoField slots of its ProtoMessage base, and the stream reader and writer work on those slots.
 * The constructor sets the slot count, calls init_fields and then reset; reset gives each slot its
 * wire type and zeroes both the slot and the matching member. Serialize copies members into slots
 * and then calls serialize_stream. Deserialize resets, calls unserialize_stream, then copies the
 * slots back to the members, moving list and nested-message values out of the slots and nulling
 * them. Dispose passes the instance to ProtoFactory.recycle_instance under its class-name key.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	//幸运转盘，随机改面板显示星石数
	public class Proto10100417:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// role_id is the only member here carried as FT_int64 through int64_value; every int
		/// member below uses FT_uint32 through int32_value.
		/// </summary>
		public long role_id;
		/// <summary>
		/// reset reads m_field_list[0], so it has to run after init_fields. Every class below uses
		/// this same constructor order, with m_field_size equal to the number of slots its reset
		/// fills.
		/// </summary>
		public Proto10100417(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_int64;
		field.int64_value = 0;
		role_id = 0;
		}
		public void Dispose()
		{
			// The pool key is the class name as a string literal, paired with the same class as
			// the type argument. Each class below repeats this with its own name, so a renamed
			// class needs both changed.
			ProtoFactory.Instance().recycle_instance<Proto10100417>("Proto10100417", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// Slots are not kept in sync with members between calls. Serialize copies role_id into
			// slot 0 just before writing, so any value assigned to the member reaches the stream.
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first clears values left over from an earlier use of a pooled instance, so
			// role_id starts at 0 before the slot's value is copied out.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = (long)field.int64_value;
		}
	}
	//刷新自己的星石
	public class Proto50100416:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// The nested ProtoRpmRoleInfo entries belong to this message. reset calls Dispose on each
		/// one before clearing the list.
		/// </summary>
		public List<ProtoRpmRoleInfo> replacement_role_list= new List<ProtoRpmRoleInfo>();
		public Proto50100416(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_message_object;
		field.field_type_name = "ProtoRpmRoleInfo";
		// Disposing each element before Clear means a reused instance does not just drop its old
		// entries. The Count check skips the loop when the list is empty.
		if(replacement_role_list != null && replacement_role_list.Count > 0)
		{
			for(int i = 0; i < replacement_role_list.Count; i ++)
			{
				replacement_role_list[i].Dispose();
			}
			replacement_role_list.Clear();
		}
		// On the first reset the slot is linked to the member list itself. Later, if the slot
		// still holds a list (for example after Serialize), that list is cleared instead. After
		// Deserialize the slot is null, so the next reset links it to the member list again.
		if(field.object_value == null)
			field.object_value = replacement_role_list;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100416>("Proto50100416", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// The slot refers to the member list directly, not to a copy, so the writer reads the
			// current entries.
			m_field_list[0].object_value = replacement_role_list;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_set = null;
			field = m_field_list[0];
			// The list the reader left in the slot is detached from the slot, and each entry is
			// copied into the member list with an as-cast. Example: the reader produces 3 entries,
			// so replacement_role_list ends with 3, the detached list is cleared to 0, and the
			// slot is null.
			value_set = field.object_value as IList;
			field.object_value = null;
			if(value_set != null)
			{
				for(int i = 0; i < value_set.Count; i ++)
				{
					replacement_role_list.Add(value_set[i] as ProtoRpmRoleInfo);
				}
				value_set.Clear();
			}
		}
	}
	//选择六门幸运转盘
	public class Proto10100416:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// is_introduction travels as an FT_uint32 slot through int32_value, and Deserialize casts
		/// it back to int.
		/// </summary>
		public int is_introduction;
		public Proto10100416(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		is_introduction = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100416>("Proto10100416", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_introduction;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_introduction = (int)field.int32_value;
		}
	}
	//{操作类型（1-升级墓碑 2-扩充容量 ），剩余墓碑个数，道具index，使用个数}
	public class Proto10400005:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot indexes follow declaration order: 0 use_type, 1 left_capacity, 2 item_index, 3
		/// use_times. reset, Serialize and Deserialize all use this mapping, so the wire order
		/// depends on these indexes, not on the member names.
		/// </summary>
		public int use_type;
		public int left_capacity;
		public int item_index;
		public int use_times;
		public Proto10400005(){m_field_size = 4;init_fields();reset();}
		public void reset()
		{
		// Each slot gets the same three steps: set its type, zero its int32_value, zero the
		// matching member.
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		use_type = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		left_capacity = 0;
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_index = 0;
		field = m_field_list[3];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		use_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400005>("Proto10400005", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = use_type;
			m_field_list[1].int32_value = left_capacity;
			m_field_list[2].int32_value = item_index;
			m_field_list[3].int32_value = use_times;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			use_type = (int)field.int32_value;
			field = m_field_list[1];
			left_capacity = (int)field.int32_value;
			field = m_field_list[2];
			item_index = (int)field.int32_value;
			field = m_field_list[3];
			use_times = (int)field.int32_value;
		}
	}
	// 开场提示对话框。分为两部分，显示图文的list和显示文字的list.
	public class Proto80400216:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// There are two list slots. Slot 0 holds nested TipsItem messages that this object owns
		/// and disposes. Slot 1 holds plain strings that are only cleared.
		/// </summary>
		public List<TipsItem> tips_set= new List<TipsItem>();
		public List<string> tips_str_set= new List<string>();
		public Proto80400216(){m_field_size = 2;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_message_object;
		field.field_type_name = "TipsItem";
		if(tips_set != null && tips_set.Count > 0)
		{
			for(int i = 0; i < tips_set.Count; i ++)
			{
				tips_set[i].Dispose();
			}
			tips_set.Clear();
		}
		if(field.object_value == null)
			field.object_value = tips_set;
		else
			(field.object_value as IList).Clear();
		// A string array has no elements to dispose, so reset only clears the member list and then
		// links or clears the slot, using the same rule as slot 0.
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_string_array;
		tips_str_set.Clear();
		if(field.object_value == null)
			field.object_value = tips_str_set;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400216>("Proto80400216", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = tips_set;
			m_field_list[1].object_value = tips_str_set;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_set = null;
			field = m_field_list[0];
			value_set = field.object_value as IList;
			field.object_value = null;
			if(value_set != null)
			{
				for(int i = 0; i < value_set.Count; i ++)
				{
					// Each entry is added with an as-cast, so an entry that is not a TipsItem is
					// added as null.
					tips_set.Add(value_set[i] as TipsItem);
				}
				value_set.Clear();
			}
			field = m_field_list[1];
			// The string list is taken over by reference, not copied. tips_str_set becomes the
			// list the reader placed in slot 1, and nulling the slot lets the next reset link the
			// slot to that list.
			tips_str_set = field.object_value as List<string>;
			field.object_value = null;
		}
	}
	//服务器 -> 客户端，（增量通知）副本宝箱seed结果，和其他副本次数等
	public class Proto80100406:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// The nested ProtoFBUseTimes entries are disposed on reset and refilled on Deserialize,
		/// the same way as the other message-object lists here.
		/// </summary>
		public List<ProtoFBUseTimes> use_times_set= new List<ProtoFBUseTimes>();
		public Proto80100406(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_message_object;
		field.field_type_name = "ProtoFBUseTimes";
		if(use_times_set != null && use_times_set.Count > 0)
		{
			for(int i = 0; i < use_times_set.Count; i ++)
			{
				use_times_set[i].Dispose();
			}
			use_times_set.Clear();
		}
		if(field.object_value == null)
			field.object_value = use_times_set;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100406>("Proto80100406", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = use_times_set;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_set = null;
			field = m_field_list[0];
			// Same steps as the other message-object lists: detach the slot's list, copy its
			// entries into use_times_set, and clear the detached list so only the member holds
			// them.
			value_set = field.object_value as IList;
			field.object_value = null;
			if(value_set != null)
			{
				for(int i = 0; i < value_set.Count; i ++)
				{
					use_times_set.Add(value_set[i] as ProtoFBUseTimes);
				}
				value_set.Clear();
			}
		}
	}
	//{npc菜单点击计数}
	public class Proto10400914:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// script_sort travels in slot 0 and script_type in slot 1, both as FT_uint32.
		/// </summary>
		public int script_sort;
		public int script_type;
		public Proto10400914(){m_field_size = 2;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		script_sort = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		script_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400914>("Proto10400914", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_sort;
			m_field_list[1].int32_value = script_type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_sort = (int)field.int32_value;
			field = m_field_list[1];
			script_type = (int)field.int32_value;
		}
	}
	//点击练金符后（没显示就不会点击）{点击后的符信息}
	public class Proto50400914:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// The nested message comes from ProtoFactory by type name. Field initializers run before
		/// the constructor body, so the first reset finds it non-null and resets it instead of
		/// creating another.
		/// </summary>
		public ProtoScriptInfo script_info = ProtoFactory.Instance().create_instance("ProtoScriptInfo") as ProtoScriptInfo;
		public Proto50400914(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_message;
		field.field_type_name = "ProtoScriptInfo";
		// reset keeps the existing nested instance and resets it in place, creating one only when
		// the member is null. In both cases the slot ends up pointing at it.
		if(script_info != null)
		script_info.reset();
		else
		script_info = ProtoFactory.Instance().create_instance("ProtoScriptInfo") as ProtoScriptInfo;
		field.object_value = script_info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400914>("Proto50400914", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = script_info;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// After the read, Dispose is called on the instance the member held, and the member
			// takes the object left in the slot. The slot is then nulled, and the next reset
			// resets the adopted instance and links the slot to it again.
			if(script_info != null)
				script_info.Dispose();
			script_info = field.object_value as ProtoScriptInfo;
			field.object_value = null;
		}
	}
	//{用于定位神器楼层}
	public class Proto80400913:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// floor is the only value, carried in slot 0 as FT_uint32.
		/// </summary>
		public int floor;
		public Proto80400913(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		floor = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400913>("Proto80400913", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = floor;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			floor = (int)field.int32_value;
		}
	}
	//{公告消息信息}
	public class Proto80200007:ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		/// <summary>
		/// content starts as an empty string rather than null, and reset puts it back to empty.
		/// </summary>
		public string content = "";
		public Proto80200007(){m_field_size = 2;init_fields();reset();}
		public void reset()
		{
		// Slot order differs from member order: slot 0 is content as FT_string, and slot 1 is type
		// as FT_uint32. reset, Serialize and Deserialize all use this mapping, so reordering the
		// member declarations does not change the wire layout.
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_string;
		field.string_value = "";
		content = "";
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80200007>("Proto80200007", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].string_value = content;
			m_field_list[1].int32_value = type;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			content = (string)field.string_value;
			field = m_field_list[1];
			type = (int)field.int32_value;
		}
	}
	//{个人进度：已开通经脉数量 已完成任务 课程表问题}
	public class Proto81400106:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// There are four slots: 0 is a uint32 array (finish_task_list), 1 and 2 are uint32 values,
		/// and 3 is a string array (pass_ui).
		/// </summary>
		public List<int> finish_task_list= new List<int>();
		public int pass_piece;
		public int pass_chapter;
		public List<string> pass_ui= new List<string>();
		public Proto81400106(){m_field_size = 4;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32_array;
		// The int list has no elements to dispose, so it is just cleared before the slot is linked
		// to it or the slot's list is cleared.
		finish_task_list.Clear();
		if(field.object_value == null)
			field.object_value = finish_task_list;
		else
			(field.object_value as IList).Clear();
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		pass_piece = 0;
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		pass_chapter = 0;
		field = m_field_list[3];
		field.field_type = (ulong)eProtoFieldType.FT_string_array;
		pass_ui.Clear();
		if(field.object_value == null)
			field.object_value = pass_ui;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400106>("Proto81400106", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = finish_task_list;
			m_field_list[1].int32_value = pass_piece;
			m_field_list[2].int32_value = pass_chapter;
			m_field_list[3].object_value = pass_ui;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Both array members are taken over by reference from their slots, which are then
			// nulled. After a read, finish_task_list and pass_ui are the lists the reader built,
			// not the ones created by the initializers.
			finish_task_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[1];
			pass_piece = (int)field.int32_value;
			field = m_field_list[2];
			pass_chapter = (int)field.int32_value;
			field = m_field_list[3];
			pass_ui = field.object_value as List<string>;
			field.object_value = null;
		}
	}
	//购买道具{物品ID}
	public class Proto10100024:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// item_id travels in slot 0 as FT_uint32.
		/// </summary>
		public int item_id;
		public Proto10100024(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100024>("Proto10100024", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id = (int)field.int32_value;
		}
	}
	//购买道具返回{shop_type 0普通商店 1神装商店, 怀旧服推荐商城的推荐条目}
	public class Proto50100024:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 is shop_type as FT_uint32, and slot 1 is the nested ProtoMallItem message.
		/// </summary>
		public int shop_type;
		public ProtoMallItem shop_item = ProtoFactory.Instance().create_instance("ProtoMallItem") as ProtoMallItem;
		public Proto50100024(){m_field_size = 2;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		shop_type = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_message;
		field.field_type_name = "ProtoMallItem";
		// reset resets the existing ProtoMallItem in place, or creates one from the factory if the
		// member is null, then points slot 1 at it.
		if(shop_item != null)
		shop_item.reset();
		else
		shop_item = ProtoFactory.Instance().create_instance("ProtoMallItem") as ProtoMallItem;
		field.object_value = shop_item;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100024>("Proto50100024", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = shop_type;
			m_field_list[1].object_value = shop_item;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			shop_type = (int)field.int32_value;
			field = m_field_list[1];
			// Dispose is called on the previously held ProtoMallItem before the member takes the
			// object from slot 1. The slot is then nulled so the adopted item is referenced only
			// by shop_item.
			if(shop_item != null)
				shop_item.Dispose();
			shop_item = field.object_value as ProtoMallItem;
			field.object_value = null;
		}
	}
	//请求七天登陆领取通知{七天登陆领取阶段}
	public class Proto51400333:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// step is carried alone in slot 0 as FT_uint32; the class below has the same single-slot
		/// layout.
		/// </summary>
		public int step;
		public Proto51400333(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		step = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400333>("Proto51400333", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = step;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			step = (int)field.int32_value;
		}
	}
	//七天登陆领取通知{七天登陆领取阶段}
	public class Proto11400334:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Same layout as the class above: one FT_uint32 slot copied to and from step.
		/// </summary>
		public int step;
		public Proto11400334(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		step = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400334>("Proto11400334", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = step;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			step = (int)field.int32_value;
		}
	}
	//请求使用物品{物品的索引值}
	public class Proto11400115:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// item_index travels in slot 0 as FT_uint32.
		/// </summary>
		public int item_index;
		public Proto11400115(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400115>("Proto11400115", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_index;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_index = (int)field.int32_value;
		}
	}
	//使用物品返回{物品信息, 增加的属性}
	public class Proto51400115:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slots 0 and 1 carry item_index and prop_index as FT_uint32, and slot 2 carries a list of
		/// nested ProtoItem messages that this object owns.
		/// </summary>
		public int item_index;
		public int prop_index;
		public List<ProtoItem> item_set= new List<ProtoItem>();
		public Proto51400115(){m_field_size = 3;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_index = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		prop_index = 0;
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_message_object;
		field.field_type_name = "ProtoItem";
		// The ProtoItem entries are disposed and the list cleared before slot 2 is linked to it or
		// the slot's list is cleared. The Count check skips this when the list is empty.
		if(item_set != null && item_set.Count > 0)
		{
			for(int i = 0; i < item_set.Count; i ++)
			{
				item_set[i].Dispose();
			}
			item_set.Clear();
		}
		if(field.object_value == null)
			field.object_value = item_set;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400115>("Proto51400115", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_index;
			m_field_list[1].int32_value = prop_index;
			m_field_list[2].object_value = item_set;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_set = null;
			field = m_field_list[0];
			item_index = (int)field.int32_value;
			field = m_field_list[1];
			prop_index = (int)field.int32_value;
			field = m_field_list[2];
			// The two scalars are copied out first. Then the ProtoItem list is detached from slot
			// 2, its entries are moved into item_set, and the detached list is cleared.
			value_set = field.object_value as IList;
			field.object_value = null;
			if(value_set != null)
			{
				for(int i = 0; i < value_set.Count; i ++)
				{
					item_set.Add(value_set[i] as ProtoItem);
				}
				value_set.Clear();
			}
		}
	}
	//使用已绑定物品{物品ID 数量}
	public class Proto51400116:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// There are three FT_uint32 slots in declaration order: item_id, item_amount, prop_index.
		/// </summary>
		public int item_id;
		public int item_amount;
		public int prop_index;
		public Proto51400116(){m_field_size = 3;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_id = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_amount = 0;
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		prop_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400116>("Proto51400116", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = item_amount;
			m_field_list[2].int32_value = prop_index;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id = (int)field.int32_value;
			field = m_field_list[1];
			item_amount = (int)field.int32_value;
			field = m_field_list[2];
			prop_index = (int)field.int32_value;
		}
	}
	//批量使用消耗物品{物品index}
	public class Proto11400116:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// item_index is carried alone in slot 0 as FT_uint32.
		/// </summary>
		public int item_index;
		public Proto11400116(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400116>("Proto11400116", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_index;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_index = (int)field.int32_value;
		}
	}
	//请求修理神器{神器名称}
	public class Proto51400335:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// name travels in slot 0 as FT_string. reset sets both the slot and the member to an empty
		/// string, not null.
		/// </summary>
		public string name = "";
		public Proto51400335(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_string;
		field.string_value = "";
		name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400335>("Proto51400335", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			name = (string)field.string_value;
		}
	}
	//七天登陆通知领取{七天登陆天数 已经领取天数 领取的奖励}
	public class Proto51400117:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 is login_days (uint32), slot 1 is draw_days (uint32 array), and slot 2 is
		/// login_reward, a list of nested ProtoSevenDayItem messages.
		/// </summary>
		public int login_days;
		public List<int> draw_days= new List<int>();
		public List<ProtoSevenDayItem> login_reward= new List<ProtoSevenDayItem>();
		public Proto51400117(){m_field_size = 3;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		login_days = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32_array;
		// The int array needs only Clear, while the nested reward list below has Dispose called on
		// each entry first. Both slots are then linked to their member list, or their existing
		// list is cleared.
		draw_days.Clear();
		if(field.object_value == null)
			field.object_value = draw_days;
		else
			(field.object_value as IList).Clear();
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_message_object;
		field.field_type_name = "ProtoSevenDayItem";
		if(login_reward != null && login_reward.Count > 0)
		{
			for(int i = 0; i < login_reward.Count; i ++)
			{
				login_reward[i].Dispose();
			}
			login_reward.Clear();
		}
		if(field.object_value == null)
			field.object_value = login_reward;
		else
			(field.object_value as IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400117>("Proto51400117", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = login_days;
			m_field_list[1].object_value = draw_days;
			m_field_list[2].object_value = login_reward;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList value_set = null;
			field = m_field_list[0];
			login_days = (int)field.int32_value;
			field = m_field_list[1];
			// draw_days is replaced by the reader's list by reference. login_reward keeps its own
			// list and is refilled entry by entry from the detached slot list, which is then
			// cleared.
			draw_days = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[2];
			value_set = field.object_value as IList;
			field.object_value = null;
			if(value_set != null)
			{
				for(int i = 0; i < value_set.Count; i ++)
				{
					login_reward.Add(value_set[i] as ProtoSevenDayItem);
				}
				value_set.Clear();
			}
		}
	}
	//七天登陆领取请求{领取第几天}
	public class Proto11400118:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// draw_day travels alone in slot 0 as FT_uint32.
		/// </summary>
		public int draw_day;
		public Proto11400118(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		draw_day = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400118>("Proto11400118", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_day;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			draw_day = (int)field.int32_value;
		}
	}
	//七天登陆领取返回{第几天领取 需要领取的物品ID}
	public class Proto51400118:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// draw_day is slot 0 and item_id is slot 1, both FT_uint32.
		/// </summary>
		public int draw_day;
		public int item_id;
		public Proto51400118(){m_field_size = 2;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		draw_day = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		item_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400118>("Proto51400118", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_day;
			m_field_list[1].int32_value = item_id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			draw_day = (int)field.int32_value;
			field = m_field_list[1];
			item_id = (int)field.int32_value;
		}
	}
	//打桩Boss通知领取{成功与否}
	public class Proto51400119:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// reward_flag is carried alone in slot 0 as FT_uint32, and Deserialize casts it back to
		/// int.
		/// </summary>
		public int reward_flag;
		public Proto51400119(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		reward_flag = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400119>("Proto51400119", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = reward_flag;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			reward_flag = (int)field.int32_value;
		}
	}
	//{（增量通知）个人最近完成的任务，用于活动判断是否完成等}
	public class Proto81400107:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// lastest_task_id travels alone in slot 0 as FT_uint32.
		/// </summary>
		public int lastest_task_id;
		public Proto81400107(){m_field_size = 1;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		lastest_task_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400107>("Proto81400107", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = lastest_task_id;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			lastest_task_id = (int)field.int32_value;
		}
	}
	//{网络连接丢失}
	public class Proto50999999:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slots 0 to 2 hold msec, drop_reason and ban_type as FT_uint32, and slot 3 holds ban_str
		/// as FT_string.
		/// </summary>
		public int msec;
		public int drop_reason;
		public int ban_type;
		public string ban_str = "";
		public Proto50999999(){m_field_size = 4;init_fields();reset();}
		public void reset()
		{
		ProtoField field = m_field_list[0];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		msec = 0;
		field = m_field_list[1];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		drop_reason = 0;
		field = m_field_list[2];
		field.field_type = (ulong)eProtoFieldType.FT_uint32;
		field.int32_value = 0;
		ban_type = 0;
		field = m_field_list[3];
		// The string slot and ban_str are reset to an empty string, so after a reset with nothing
		// read, ban_str is empty rather than null.
		field.field_type = (ulong)eProtoFieldType.FT_string;
		field.string_value = "";
		ban_str = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50999999>("Proto50999999", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = msec;
			m_field_list[1].int32_value = drop_reason;
			m_field_list[2].int32_value = ban_type;
			m_field_list[3].string_value = ban_str;
			serialize_stream(stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			msec = (int)field.int32_value;
			field = m_field_list[1];
			drop_reason = (int)field.int32_value;
			field = m_field_list[2];
			ban_type = (int)field.int32_value;
			field = m_field_list[3];
			ban_str = (string)field.string_value;
		}
	}
}
