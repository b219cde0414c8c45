/*
 * Message classes that move integer, boolean and list values between named public fields and the
 * indexed slot list (m_field_list) that ProtoMessage reads and writes. Each constructor sets the
 * slot count, calls init_fields and then reset, which gives every slot its wire type and zeroes it
 * together with its public field. Serialize copies the public fields into the slots and then calls
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, and copies the
 * slot values back into the fields. Dispose hands the instance to ProtoFactory.recycle_instance
 * under its own class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Five int32 slots in the order part, polish_index, attr_color, attr_id, attr_value. The index
/// used for each field must be the same in reset, Serialize and Deserialize, or values land in the
/// wrong field.
/// </summary>
public class Proto51400620 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;
	public int polish_index;
	public int attr_color;
	public int attr_id;
	public int attr_value;

	/// <summary>
	/// m_field_size is set before init_fields, and reset runs last. reset writes m_field_list[0]
	/// through [4], so it relies on the list holding all five slots by then.
	/// </summary>
	public Proto51400620()
	{	
		m_field_size = 5;
		init_fields();
		reset();
	}

	/// <summary>
	/// Each slot gets its wire type and a zero value, and its public field is zeroed too. A reused
	/// instance therefore starts from the same state as a newly built one.
	/// </summary>
	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		polish_index = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		attr_color = 0;

		field = m_field_list[3];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		attr_id = 0;

		field = m_field_list[4];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		attr_value = 0;

	}

	/// <summary>
	/// Passes this instance to the factory's recycle pool, keyed by the class name. It does not
	/// clear any fields itself.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400620>("Proto51400620", this);
	}

	/// <summary>
	/// The public fields are the source of truth here. Any value written straight into m_field_list
	/// is overwritten before serialize_stream runs.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;
		m_field_list[1].int32_value = polish_index;
		m_field_list[2].int32_value = attr_color;
		m_field_list[3].int32_value = attr_id;
		m_field_list[4].int32_value = attr_value;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing first means a slot that the stream does not set reads back as 0, not as a value
		// left over from the previous message.
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

		field = m_field_list[1];
		polish_index = field.int32_value;

		field = m_field_list[2];
		attr_color = field.int32_value;

		field = m_field_list[3];
		attr_id = field.int32_value;

		field = m_field_list[4];
		attr_value = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding part. It follows the same constructor, reset, Serialize and
/// Deserialize sequence as the class above.
/// </summary>
public class Proto11400621 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;

	public Proto11400621()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400621>("Proto11400621", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding free_times. The rest follows the same pattern.
/// </summary>
public class Proto51400621 : ProtoMessage, IDisposable, IObjectInPool
{
	public int free_times;

	public Proto51400621()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		free_times = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400621>("Proto51400621", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = free_times;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		free_times = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding part, the same layout as Proto11400621.
/// </summary>
public class Proto11400616 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;

	public Proto11400616()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400616>("Proto11400616", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding count.
/// </summary>
public class Proto51400616 : ProtoMessage, IDisposable, IObjectInPool
{
	public int count;

	public Proto51400616()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		count = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400616>("Proto51400616", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = count;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		count = field.int32_value;

	}
}


/// <summary>
/// Carries part plus one bool. The bool travels in the int32_value of a PROTO_TYPE_BOOL slot, not
/// in a separate bool member.
/// </summary>
public class Proto11400611 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;
	public bool auto_indensify;

	public Proto11400611()
	{	
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_BOOL;
		field.int32_value = 0;
		auto_indensify = false;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400611>("Proto11400611", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;
		// true is stored as 1 and false as 0.
		m_field_list[1].int32_value = auto_indensify ? 1 : 0;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

		field = m_field_list[1];
		// Any nonzero stored value reads back as true. For example 1, 2 and -1 all give true; only
		// 0 gives false.
		auto_indensify = field.int32_value != 0;

	}
}


/// <summary>
/// Mixes int32, bool and two primitive list slots. The list slots hold references to List objects,
/// not copies of their values.
/// </summary>
public class Proto51400611 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;
	public bool level_up;
	/// <summary>
	/// Deserialize replaces this list rather than refilling it. A reference to the old list kept
	/// elsewhere will not see the newly read values.
	/// </summary>
	public List<bool> crit = new List<bool>();
	public List<int> progress = new List<int>();
	public int intensify_lv;
	public int intensify_progress;

	public Proto51400611()
	{	
		m_field_size = 6;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_BOOL;
		field.int32_value = 0;
		level_up = false;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_BOOL;
		// If the slot has no list yet, it is pointed at crit. Otherwise the list it holds is
		// cleared in place; right after Serialize, that list is crit itself.
		crit.Clear();
		if(null == field.object_value)
		{
			field.object_value = crit;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[3];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_INT32;
		// Same attach-or-clear handling for progress as for crit.
		progress.Clear();
		if(null == field.object_value)
		{
			field.object_value = progress;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[4];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		intensify_lv = 0;

		field = m_field_list[5];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		intensify_progress = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400611>("Proto51400611", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;
		m_field_list[1].int32_value = level_up ? 1 : 0;
		// The slot takes the crit reference itself, so serialize_stream reads the live contents of
		// crit.
		m_field_list[2].object_value = crit;
		m_field_list[3].object_value = progress;
		m_field_list[4].int32_value = intensify_lv;
		m_field_list[5].int32_value = intensify_progress;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

		field = m_field_list[1];
		level_up = field.int32_value != 0;

		field = m_field_list[2];
		// crit becomes whatever list unserialize_stream left in slot 2. The slot is then nulled,
		// so the next reset attaches the current crit instead of sharing this list.
		crit = field.object_value as List<bool>;
		field.object_value = null;

		field = m_field_list[3];
		// Same handover for progress as for crit above.
		progress = field.object_value as List<int>;
		field.object_value = null;

		field = m_field_list[4];
		intensify_lv = field.int32_value;

		field = m_field_list[5];
		intensify_progress = field.int32_value;

	}
}


/// <summary>
/// A list of ProtoEquiptPart structs plus four int32 counters. The message owns the part objects it
/// holds.
/// </summary>
public class Proto51400601 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoEquiptPart> parts = new List<ProtoEquiptPart>();
	public int star;
	public int indensify;
	public int jewel;
	public int free_polish_times;

	public Proto51400601()
	{	
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoEquiptPart";
		// Each held part is disposed before the list is cleared. A caller that kept a reference to
		// a part across reset or Deserialize now holds an object that has already been disposed.
		if(null != parts && parts.Count > 0)
		{
			for(int i=0; i<parts.Count; i++)
			{
				parts[i].Dispose();
			}
			parts.Clear();
		}
		// A different list left in the slot is only cleared. Its elements are not disposed, unlike
		// those in parts.
		if(null == field.object_value)
		{
			field.object_value = parts;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		star = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		indensify = 0;

		field = m_field_list[3];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		jewel = 0;

		field = m_field_list[4];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		free_polish_times = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400601>("Proto51400601", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot receives the parts reference itself, so serialize_stream walks the live list.
		m_field_list[0].object_value = parts;
		m_field_list[1].int32_value = star;
		m_field_list[2].int32_value = indensify;
		m_field_list[3].int32_value = jewel;
		m_field_list[4].int32_value = free_polish_times;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		IList list = null;
		
		field = m_field_list[0];
		list = field.object_value as IList;
		field.object_value = null;
		// parts keeps its identity here, unlike the primitive lists. Elements are copied from the
		// slot's list into parts, and any entry that is not a ProtoEquiptPart is added as null.
		// The slot's list is then emptied and the slot nulled. For example, a slot list of three
		// parts leaves parts with Count 3 and the slot list with Count 0.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				parts.Add(list[i] as ProtoEquiptPart);
			}
			list.Clear();
		}

		field = m_field_list[1];
		star = field.int32_value;

		field = m_field_list[2];
		indensify = field.int32_value;

		field = m_field_list[3];
		jewel = field.int32_value;

		field = m_field_list[4];
		free_polish_times = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding pkg_index.
/// </summary>
public class Proto11400612 : ProtoMessage, IDisposable, IObjectInPool
{
	public int pkg_index;

	public Proto11400612()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		pkg_index = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400612>("Proto11400612", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = pkg_index;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		pkg_index = field.int32_value;

	}
}


/// <summary>
/// Single int32 slot holding part, the same layout as Proto11400616 and Proto11400621.
/// </summary>
public class Proto11400613 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;

	public Proto11400613()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		part = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400613>("Proto11400613", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		part = field.int32_value;

	}
}


}
