/*
 * Defines pooled message classes. Each one maps its public fields onto the ProtoField slots in
 * m_field_list, which it inherits from ProtoMessage. A constructor assigns m_field_size, calls
 * init_fields and then reset. reset stamps each slot's field_type (plus a type name for nested
 * messages) and zeroes both the slot and the public field. Serialize copies the public fields into
 * the slots before serialize_stream runs. Deserialize resets, lets unserialize_stream fill the
 * slots, then moves the values back out, clearing the slots that held nested objects or lists.
 * Dispose hands the instance to ProtoFactory.recycle_instance by name, and nested objects and list
 * items are disposed when reset or replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
/// <summary>
/// Carries a ProtoShopInfo list in slot 0 and an int in slot 1; slot indexes are fixed per field
/// and shared by reset, Serialize and Deserialize.
/// </summary>
public class Proto50100279:ProtoMessage,IDisposable,IObjectInPool
{
	public int last_time;
	/// <summary>
	/// reset disposes every element before clearing this list, so an item added here should not
	/// also be held and disposed by another message.
	/// </summary>
	public List<ProtoShopInfo> reward_set = new List<ProtoShopInfo>();

	public Proto50100279()
	{
		// m_field_size is assigned before init_fields runs, and reset then indexes slots 0 and 1,
		// so this count must stay equal to the number of slots the three methods use.
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		// The code pairs field_type 108 with a list of nested messages and records the element
		// class name alongside it.
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 108;
		protofield.field_type_name = "ProtoShopInfo";
		// Each element is disposed before the list is emptied; a null or empty list skips the
		// loop.
		if (reward_set != null && reward_set.Count > 0)
		{
			for(int i=0;i<reward_set.Count;i++)
			{
				reward_set[i].Dispose();
			}
			reward_set.Clear();
		}
		// After Deserialize the slot is null, so this branch points it back at reward_set;
		// otherwise whatever list the slot already holds is cleared in place rather than swapped
		// for reward_set.
		if (protofield.object_value == null)
		{
			protofield.object_value = reward_set;
		}
		else
		{
			(protofield.object_value as IList).Clear();
		}

		// field_type 1 is the code this file pairs with int32_value; the slot and last_time are
		// zeroed together so they agree after reset.
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		last_time = 0;
	}

	public void Dispose()
	{
		// Nothing is freed here: the instance itself is passed to ProtoFactory.recycle_instance
		// with a key string equal to its class name.
		ProtoFactory.Instance().recycle_instance<Proto50100279>("Proto50100279",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Public fields are copied into the slots on every call, so values written straight into
		// m_field_list beforehand are overwritten.
		m_field_list[0].object_value = reward_set;
		m_field_list[1].int32_value = last_time;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first so slot types are stamped and old list items disposed before
		// unserialize_stream fills the slots.
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		IList list =null;
		protofield = m_field_list[0];
		// The decoded list is detached from its slot, so the next reset re-points the slot at
		// reward_set instead of clearing this list.
		list = protofield.object_value as IList;
		protofield.object_value = null;
		if(list != null)
		{
			// Items move into reward_set and the source list is emptied; three decoded entries
			// leave reward_set.Count at 3 and list.Count at 0. An element of another type is added
			// as null by the as-cast.
			for(int i=0;i<list.Count;i++)
			{
				reward_set.Add(list[i] as ProtoShopInfo);
			}
			list.Clear();
		}

		protofield = m_field_list[1];
		last_time = protofield.int32_value;
	}
}

/// <summary>
/// Holds a single int, reward_id, in slot 0.
/// </summary>
public class Proto10100280:ProtoMessage,IDisposable,IObjectInPool
{
	public int reward_id;

	public Proto10100280()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		// The public field and the slot are both zeroed, so a pooled instance starts from 0
		// whichever of them was last written.
		reward_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100280>("Proto10100280",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = reward_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// The slot holds 0 before unserialize_stream runs, so reward_id ends up 0 unless the
		// stream writes that slot.
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		reward_id = protofield.int32_value;
	}
}

/// <summary>
/// Same single-int layout as Proto10100280, but passed to the pool under its own class name string.
/// </summary>
public class Proto50100280:ProtoMessage,IDisposable,IObjectInPool
{
	public int reward_id;

	public Proto50100280()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		reward_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100280>("Proto50100280",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = reward_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		reward_id = protofield.int32_value;
	}
}

/// <summary>
/// Holds one int, is_open, in slot 0; it is stored as an int, not a bool, so any 32-bit value
/// round-trips unchanged.
/// </summary>
public class Proto80100301:ProtoMessage,IDisposable,IObjectInPool
{
	public int is_open;

	public Proto80100301()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		is_open = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80100301>("Proto80100301",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = is_open;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		is_open = protofield.int32_value;
	}
}

/// <summary>
/// Holds one int, vip_type, in slot 0.
/// </summary>
public class Proto10402124:ProtoMessage,IDisposable,IObjectInPool
{
	public int vip_type;

	public Proto10402124()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		vip_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10402124>("Proto10402124",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = vip_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		vip_type = protofield.int32_value;
	}
}

/// <summary>
/// Wraps one nested ProtoSuperVipDetail in slot 0, which the code marks with field_type 8 and the
/// nested class name.
/// </summary>
public class Proto50402124:ProtoMessage,IDisposable,IObjectInPool
{
	/// <summary>
	/// Field initializers run before the constructor body, so the first reset finds vip_detail
	/// non-null and resets it instead of creating a second instance.
	/// </summary>
	public ProtoSuperVipDetail vip_detail = ProtoFactory.Instance().create_instance("ProtoSuperVipDetail") as ProtoSuperVipDetail;

	public Proto50402124()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 8;
		protofield.field_type_name = "ProtoSuperVipDetail";
		// vip_detail is null only when an earlier Deserialize found no ProtoSuperVipDetail in the
		// slot; then a fresh instance is requested from the factory.
		if (vip_detail != null)
		{
			vip_detail.reset();
		}
		else
		{
			vip_detail = ProtoFactory.Instance().create_instance("ProtoSuperVipDetail") as ProtoSuperVipDetail;
		}
		// The slot references the same object as vip_detail, not a copy.
		protofield.object_value = vip_detail;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50402124>("Proto50402124",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = vip_detail;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		// The instance reset just prepared is disposed and replaced by the object
		// unserialize_stream placed in the slot; if the slot holds anything else, the as-cast
		// leaves vip_detail null until the next reset.
		if (vip_detail != null)
		{
			vip_detail.Dispose();
		}
		vip_detail = protofield.object_value as ProtoSuperVipDetail;
		// Clearing the slot leaves vip_detail as the only holder, so the next reset does not find
		// the decoded object through the slot.
		protofield.object_value = null;
	}
}

/// <summary>
/// Holds one int, vip_type, in slot 0, with the same layout as Proto10402124.
/// </summary>
public class Proto10402125:ProtoMessage,IDisposable,IObjectInPool
{
	public int vip_type;

	public Proto10402125()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		vip_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10402125>("Proto10402125",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = vip_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		vip_type = protofield.int32_value;
	}
}

/// <summary>
/// Holds one int, ret, in slot 0.
/// </summary>
public class Proto50402125:ProtoMessage,IDisposable,IObjectInPool
{
	public int ret;

	public Proto50402125()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		ret = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50402125>("Proto50402125",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = ret;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		ret = protofield.int32_value;
	}
}

/// <summary>
/// Two ints: reward_type in slot 0 and vip_type in slot 1; swapping these indexes in only one
/// method would exchange the two values on the wire.
/// </summary>
public class Proto10402126:ProtoMessage,IDisposable,IObjectInPool
{
	public int reward_type;
	public int vip_type;

	public Proto10402126()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		reward_type = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		vip_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10402126>("Proto10402126",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Both slots are refreshed from the public fields before serialize_stream, in slot order.
		m_field_list[0].int32_value = reward_type;
		m_field_list[1].int32_value = vip_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		reward_type = protofield.int32_value;
		protofield = m_field_list[1];
		vip_type = protofield.int32_value;
	}
}

/// <summary>
/// Carries only a list of ProtoSuperVipDetail in slot 0, handled the same way as the list in
/// Proto50100279.
/// </summary>
public class Proto81405014:ProtoMessage,IDisposable,IObjectInPool
{
	public List<ProtoSuperVipDetail> vip_detail = new List<ProtoSuperVipDetail>();

	public Proto81405014()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 108;
		protofield.field_type_name = "ProtoSuperVipDetail";
		// Existing details are disposed one by one and the list cleared, so a reused instance
		// never keeps entries from its previous use.
		if (vip_detail != null && vip_detail.Count > 0)
		{
			for(int i=0;i<vip_detail.Count;i++)
			{
				vip_detail[i].Dispose();
			}
			vip_detail.Clear();
		}
		// The slot is null after Deserialize, so reset points it back at vip_detail; a non-null
		// slot is cleared in place instead.
		if (protofield.object_value == null)
		{
			protofield.object_value = vip_detail;
		}
		else
		{
			(protofield.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81405014>("Proto81405014",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = vip_detail;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		IList list =null;
		protofield = m_field_list[0];
		// The decoded list is taken from the slot and the slot set to null before its items are
		// copied across.
		list = protofield.object_value as IList;
		protofield.object_value = null;
		if(list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				// Elements are moved with an as-cast, so an element of another type becomes a null
				// entry; the source list is then emptied.
				vip_detail.Add(list[i] as ProtoSuperVipDetail);
			}
			list.Clear();
		}
	}
}

/// <summary>
/// Carries a byte array, picture, in slot 0, which the code marks with field_type 9 and keeps in
/// object_value.
/// </summary>
public class Proto10400012:ProtoMessage,IDisposable,IObjectInPool
{
	public byte[] picture;

	public Proto10400012()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 9;
		// The slot and picture are reset to null, not an empty array, so a message with no picture
		// holds null.
		protofield.object_value = null;
		picture = null;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10400012>("Proto10400012",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Only the array reference is stored, so picture is not copied before serialize_stream
		// reads it.
		m_field_list[0].object_value = picture;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		// The as-cast yields null if the slot holds anything other than a byte array; the slot is
		// then cleared so it keeps no reference to the array.
		picture = protofield.object_value as byte[];
		protofield.object_value = null;
	}
}

/// <summary>
/// Holds one long, role, in slot 0, which the code marks with field_type 2 and reads through
/// int64_value.
/// </summary>
public class Proto10400013:ProtoMessage,IDisposable,IObjectInPool
{
	public long role;

	public Proto10400013()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 2;
		protofield.int64_value = 0;
		role = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10400013>("Proto10400013",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		role = protofield.int64_value;
	}
}

/// <summary>
/// Pairs a long, role, in slot 0 with a byte array, picture, in slot 1; the two slots use different
/// value members (int64_value and object_value).
/// </summary>
public class Proto50400013:ProtoMessage,IDisposable,IObjectInPool
{
	public long role;
	public byte[] picture;

	public Proto50400013()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 2;
		protofield.int64_value = 0;
		role = 0;
		protofield = m_field_list[1];
		protofield.field_type = 9;
		// picture goes back to null on reset, dropping any array from an earlier message rather
		// than clearing its contents.
		protofield.object_value = null;
		picture = null;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50400013>("Proto50400013",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role;
		m_field_list[1].object_value = picture;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		role = protofield.int64_value;
		protofield = m_field_list[1];
		picture = protofield.object_value as byte[];
		protofield.object_value = null;
	}
}

/// <summary>
/// Wraps one nested ProtoCoord, goal, in slot 0, with the same create-or-reset handling as
/// Proto50402124.
/// </summary>
public class Proto10400050:ProtoMessage,IDisposable,IObjectInPool
{
	public ProtoCoord goal = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

	public Proto10400050()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 8;
		protofield.field_type_name = "ProtoCoord";
		// On the first reset goal already exists from its field initializer; it is null only after
		// a Deserialize whose slot held no ProtoCoord.
		if (goal != null)
		{
			goal.reset();
		}
		else
		{
			goal = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		protofield.object_value = goal;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10400050>("Proto10400050",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = goal;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		// The prepared goal is disposed and replaced by the decoded object, whose slot is then
		// cleared.
		if (goal != null)
		{
			goal.Dispose();
		}
		goal = protofield.object_value as ProtoCoord;
		protofield.object_value = null;
	}
}

/// <summary>
/// Three ints in slots 0 to 2: mili_rank_lvl, cur_force and cost_item.
/// </summary>
public class Proto51407001:ProtoMessage,IDisposable,IObjectInPool
{
	public int mili_rank_lvl;
	public int cur_force;
	public int cost_item;

	public Proto51407001()
	{
		// Three slots match the indexes 0, 1 and 2 used below; a new field needs a higher count
		// and matching lines in all three methods.
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		mili_rank_lvl = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		cur_force = 0;
		protofield = m_field_list[2];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		cost_item = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51407001>("Proto51407001",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = mili_rank_lvl;
		m_field_list[1].int32_value = cur_force;
		m_field_list[2].int32_value = cost_item;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		mili_rank_lvl = protofield.int32_value;
		protofield = m_field_list[1];
		cur_force = protofield.int32_value;
		protofield = m_field_list[2];
		cost_item = protofield.int32_value;
	}
}

/// <summary>
/// Two ints: is_grade_up in slot 0 and mili_rank_lvl in slot 1; is_grade_up is kept as an int.
/// </summary>
public class Proto51407002:ProtoMessage,IDisposable,IObjectInPool
{
	public int is_grade_up;
	public int mili_rank_lvl;

	public Proto51407002()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		is_grade_up = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		mili_rank_lvl = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51407002>("Proto51407002",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = is_grade_up;
		m_field_list[1].int32_value = mili_rank_lvl;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		is_grade_up = protofield.int32_value;
		protofield = m_field_list[1];
		mili_rank_lvl = protofield.int32_value;
	}
}

/// <summary>
/// Three ints in slots 0 to 2: fashion_id, color_id and active_buy.
/// </summary>
public class Proto11402602:ProtoMessage,IDisposable,IObjectInPool
{
	public int fashion_id;
	public int color_id;
	public int active_buy;

	public Proto11402602()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		fashion_id = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		color_id = 0;
		protofield = m_field_list[2];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		active_buy = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11402602>("Proto11402602",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = fashion_id;
		m_field_list[1].int32_value = color_id;
		m_field_list[2].int32_value = active_buy;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		fashion_id = protofield.int32_value;
		protofield = m_field_list[1];
		color_id = protofield.int32_value;
		protofield = m_field_list[2];
		active_buy = protofield.int32_value;
	}
}

/// <summary>
/// Mixes six int slots with a ProtoFashionDetail list and a single ProtoFashionDetail.
/// </summary>
public class Proto51402602:ProtoMessage,IDisposable,IObjectInPool
{
	public int fashion_id;
	public int lvl;
	public int shard_number;
	public int is_wear;
	public int active_type;
	public int before_fashion_id;
	public List<ProtoFashionDetail> fashion_info = new List<ProtoFashionDetail>();
	/// <summary>
	/// Created by the factory in the field initializer, so the constructor's reset finds it
	/// non-null and only resets it.
	/// </summary>
	public ProtoFashionDetail before_fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionDetail") as ProtoFashionDetail;

	public Proto51402602()
	{
		// Eight slots: ints at 0 to 5, the list at 6 and the nested object at 7.
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		fashion_id = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		lvl = 0;
		protofield = m_field_list[2];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		shard_number = 0;
		protofield = m_field_list[3];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		is_wear = 0;
		protofield = m_field_list[4];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		active_type = 0;
		protofield = m_field_list[5];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		before_fashion_id = 0;
		protofield = m_field_list[6];
		protofield.field_type = 108;
		protofield.field_type_name = "ProtoFashionDetail";
		// List items are disposed and the list cleared before slot 6 is re-pointed or its held
		// list cleared.
		if (fashion_info != null && fashion_info.Count > 0)
		{
			for(int i=0;i<fashion_info.Count;i++)
			{
				fashion_info[i].Dispose();
			}
			fashion_info.Clear();
		}
		if (protofield.object_value == null)
		{
			protofield.object_value = fashion_info;
		}
		else
		{
			(protofield.object_value as IList).Clear();
		}
		protofield = m_field_list[7];
		protofield.field_type = 8;
		protofield.field_type_name = "ProtoFashionDetail";
		// before_fashion_info is recreated from the factory only if a previous Deserialize left it
		// null.
		if (before_fashion_info != null)
		{
			before_fashion_info.reset();
		}
		else
		{
			before_fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionDetail") as ProtoFashionDetail;
		}
		protofield.object_value = before_fashion_info;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51402602>("Proto51402602",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = fashion_id;
		m_field_list[1].int32_value = lvl;
		m_field_list[2].int32_value = shard_number;
		m_field_list[3].int32_value = is_wear;
		m_field_list[4].int32_value = active_type;
		m_field_list[5].int32_value = before_fashion_id;
		// Both object slots are refreshed from the public fields, so a list or object swapped in
		// after reset is the one written.
		m_field_list[6].object_value = fashion_info;
		m_field_list[7].object_value = before_fashion_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		IList list =null;
		protofield = m_field_list[0];
		fashion_id = protofield.int32_value;
		protofield = m_field_list[1];
		lvl = protofield.int32_value;
		protofield = m_field_list[2];
		shard_number = protofield.int32_value;
		protofield = m_field_list[3];
		is_wear = protofield.int32_value;
		protofield = m_field_list[4];
		active_type = protofield.int32_value;
		protofield = m_field_list[5];
		before_fashion_id = protofield.int32_value;
		protofield = m_field_list[6];
		// Slot 6 is detached and its items moved into fashion_info; a decoded list of two entries
		// leaves fashion_info.Count at 2 and the source list empty.
		list = protofield.object_value as IList;
		protofield.object_value = null;
		if(list != null)
		{
			for(int i=0;i<list.Count;i++)
			{
				fashion_info.Add(list[i] as ProtoFashionDetail);
			}
			list.Clear();
		}
		protofield = m_field_list[7];
		// The object reset prepared is disposed before the decoded one replaces it; a slot of
		// another type leaves before_fashion_info null.
		if (before_fashion_info != null)
		{
			before_fashion_info.Dispose();
		}
		before_fashion_info = protofield.object_value as ProtoFashionDetail;
		protofield.object_value = null;
	}
}

/// <summary>
/// Holds 22 doubles, marked with field_type 6 and stored in double_value, at slots 0 to 21 in
/// declaration order.
/// </summary>
public class Proto50400205:ProtoMessage,IDisposable,IObjectInPool
{
	public double heart_rate;
	public double reduce_defence;
	public double crit_hurt;
	public double damage;
	public double reduction;
	public double felement_attack;
	public double felement_defence;
	public double pvp_damage;
	public double pvp_reduction;
	public double reduce_contral;
	public double attack_blood;
	public double beast_damage;
	public double reverse;
	public double skill_hurt_val;
	public double ignore_defence;
	public double real_hurt;
	public double block_hurt_rate;
	public double thump_rate;
	public double double_hit_rate;
	public double speed_multi;
	public double extra_crit_rate;
	public double extra_toughness_rate;

	public Proto50400205()
	{
		// Adding a value means raising this count to cover the new slot index and adding the same
		// index to reset, Serialize and Deserialize.
		m_field_size = 22;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 6;
		protofield.double_value = 0;
		heart_rate = 0;
		protofield = m_field_list[1];
		protofield.field_type = 6;
		protofield.double_value = 0;
		reduce_defence = 0;
		protofield = m_field_list[2];
		protofield.field_type = 6;
		protofield.double_value = 0;
		crit_hurt = 0;
		protofield = m_field_list[3];
		protofield.field_type = 6;
		protofield.double_value = 0;
		damage = 0;
		protofield = m_field_list[4];
		protofield.field_type = 6;
		protofield.double_value = 0;
		reduction = 0;
		protofield = m_field_list[5];
		protofield.field_type = 6;
		protofield.double_value = 0;
		felement_attack = 0;
		protofield = m_field_list[6];
		protofield.field_type = 6;
		protofield.double_value = 0;
		felement_defence = 0;
		protofield = m_field_list[7];
		protofield.field_type = 6;
		protofield.double_value = 0;
		pvp_damage = 0;
		protofield = m_field_list[8];
		protofield.field_type = 6;
		protofield.double_value = 0;
		pvp_reduction = 0;
		protofield = m_field_list[9];
		protofield.field_type = 6;
		protofield.double_value = 0;
		reduce_contral = 0;
		protofield = m_field_list[10];
		protofield.field_type = 6;
		protofield.double_value = 0;
		attack_blood = 0;
		protofield = m_field_list[11];
		protofield.field_type = 6;
		protofield.double_value = 0;
		beast_damage = 0;
		protofield = m_field_list[12];
		protofield.field_type = 6;
		protofield.double_value = 0;
		reverse = 0;
		protofield = m_field_list[13];
		protofield.field_type = 6;
		protofield.double_value = 0;
		skill_hurt_val = 0;
		protofield = m_field_list[14];
		protofield.field_type = 6;
		protofield.double_value = 0;
		ignore_defence = 0;
		protofield = m_field_list[15];
		protofield.field_type = 6;
		protofield.double_value = 0;
		real_hurt = 0;
		protofield = m_field_list[16];
		protofield.field_type = 6;
		protofield.double_value = 0;
		block_hurt_rate = 0;
		protofield = m_field_list[17];
		protofield.field_type = 6;
		protofield.double_value = 0;
		thump_rate = 0;
		protofield = m_field_list[18];
		protofield.field_type = 6;
		protofield.double_value = 0;
		double_hit_rate = 0;
		protofield = m_field_list[19];
		protofield.field_type = 6;
		protofield.double_value = 0;
		speed_multi = 0;
		protofield = m_field_list[20];
		protofield.field_type = 6;
		protofield.double_value = 0;
		extra_crit_rate = 0;
		protofield = m_field_list[21];
		protofield.field_type = 6;
		protofield.double_value = 0;
		extra_toughness_rate = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50400205>("Proto50400205",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot index follows declaration order, so reordering the public fields alone does not
		// change the wire layout.
		m_field_list[0].double_value = heart_rate;
		m_field_list[1].double_value = reduce_defence;
		m_field_list[2].double_value = crit_hurt;
		m_field_list[3].double_value = damage;
		m_field_list[4].double_value = reduction;
		m_field_list[5].double_value = felement_attack;
		m_field_list[6].double_value = felement_defence;
		m_field_list[7].double_value = pvp_damage;
		m_field_list[8].double_value = pvp_reduction;
		m_field_list[9].double_value = reduce_contral;
		m_field_list[10].double_value = attack_blood;
		m_field_list[11].double_value = beast_damage;
		m_field_list[12].double_value = reverse;
		m_field_list[13].double_value = skill_hurt_val;
		m_field_list[14].double_value = ignore_defence;
		m_field_list[15].double_value = real_hurt;
		m_field_list[16].double_value = block_hurt_rate;
		m_field_list[17].double_value = thump_rate;
		m_field_list[18].double_value = double_hit_rate;
		m_field_list[19].double_value = speed_multi;
		m_field_list[20].double_value = extra_crit_rate;
		m_field_list[21].double_value = extra_toughness_rate;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes every slot first, so a double that unserialize_stream does not write reads
		// back as 0.
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		heart_rate = protofield.double_value;
		protofield = m_field_list[1];
		reduce_defence = protofield.double_value;
		protofield = m_field_list[2];
		crit_hurt = protofield.double_value;
		protofield = m_field_list[3];
		damage = protofield.double_value;
		protofield = m_field_list[4];
		reduction = protofield.double_value;
		protofield = m_field_list[5];
		felement_attack = protofield.double_value;
		protofield = m_field_list[6];
		felement_defence = protofield.double_value;
		protofield = m_field_list[7];
		pvp_damage = protofield.double_value;
		protofield = m_field_list[8];
		pvp_reduction = protofield.double_value;
		protofield = m_field_list[9];
		reduce_contral = protofield.double_value;
		protofield = m_field_list[10];
		attack_blood = protofield.double_value;
		protofield = m_field_list[11];
		beast_damage = protofield.double_value;
		protofield = m_field_list[12];
		reverse = protofield.double_value;
		protofield = m_field_list[13];
		skill_hurt_val = protofield.double_value;
		protofield = m_field_list[14];
		ignore_defence = protofield.double_value;
		protofield = m_field_list[15];
		real_hurt = protofield.double_value;
		protofield = m_field_list[16];
		block_hurt_rate = protofield.double_value;
		protofield = m_field_list[17];
		thump_rate = protofield.double_value;
		protofield = m_field_list[18];
		double_hit_rate = protofield.double_value;
		protofield = m_field_list[19];
		speed_multi = protofield.double_value;
		protofield = m_field_list[20];
		extra_crit_rate = protofield.double_value;
		protofield = m_field_list[21];
		extra_toughness_rate = protofield.double_value;
	}
}

/// <summary>
/// Holds one int in slot 0 under the name fashion_info, unlike the ProtoFashionDetail objects of
/// the same name in Proto51402602.
/// </summary>
public class Proto11402604:ProtoMessage,IDisposable,IObjectInPool
{
	public int fashion_info;

	public Proto11402604()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		fashion_info = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11402604>("Proto11402604",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = fashion_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		fashion_info = protofield.int32_value;
	}
}

/// <summary>
/// Holds one int, fashion_id, in slot 0.
/// </summary>
public class Proto51402604:ProtoMessage,IDisposable,IObjectInPool
{
	public int fashion_id;

	public Proto51402604()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		fashion_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51402604>("Proto51402604",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = fashion_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		fashion_id = protofield.int32_value;
	}
}

/// <summary>
/// Two ints: part in slot 0 and polish_index in slot 1; the indexes must match across reset,
/// Serialize and Deserialize.
/// </summary>
public class Proto11400620:ProtoMessage,IDisposable,IObjectInPool
{
	public int part;
	public int polish_index;

	public Proto11400620()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField protofield = m_field_list[0];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		part = 0;
		protofield = m_field_list[1];
		protofield.field_type = 1;
		protofield.int32_value = 0;
		polish_index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400620>("Proto11400620",this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;
		m_field_list[1].int32_value = polish_index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Both slots are zeroed by reset before unserialize_stream, so either value stays 0 unless
		// the stream writes its slot.
		reset();
		unserialize_stream(stream);
		ProtoField protofield = null;
		protofield = m_field_list[0];
		part = protofield.int32_value;
		protofield = m_field_list[1];
		polish_index = protofield.int32_value;
	}
}

}
