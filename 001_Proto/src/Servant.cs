/*
 * Message classes for servant data, each keeping typed public fields in step with ProtoMessage's
 * indexed slot list. Construction sets the slot count, calls init_fields, then reset. Serialize
 * copies the fields into the slots before serialize_stream, and Deserialize resets, runs
 * unserialize_stream and copies the slots back. Scalar slots are int32 or string. List slots hold
 * either int32 values or struct objects such as ProtoAttr, which reset disposes before clearing.
 * Dispose passes the instance to ProtoFactory.recycle_instance under its own class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Twelve slots: int32 and string scalars at indices 0 to 5, four struct lists at 6 to 9, and two
/// int32 values at 10 and 11. These indices must stay the same in reset, Serialize and Deserialize.
/// is_battle and is_max_lvl use int32 slots, not BOOL slots, so any integer the stream holds passes
/// through unchanged.
/// </summary>
public class Proto51400901 : ProtoMessage, IDisposable, IObjectInPool
{
	public int evolution_lvl;
	public int evolution_exp;
	public int servant_shape;
	public string name = "";
	public int force;
	public int is_battle;
	/// <summary>
	/// Each of the four struct lists keeps the same List object across reset and Deserialize; only
	/// its contents are replaced.
	/// </summary>
	public List<ProtoAttr> total_prop_list = new List<ProtoAttr>();
	public List<ProtoAttr> next_prop_list = new List<ProtoAttr>();
	public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();
	public List<ProtoPairObj> edible_panacea = new List<ProtoPairObj>();
	public int is_max_lvl;
	public int ser_type;

	/// <summary>
	/// reset touches indices 0 through 11, so m_field_size must already be 12 when init_fields and
	/// reset run.
	/// </summary>
	public Proto51400901()
	{	
		m_field_size = 12;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		evolution_lvl = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		evolution_exp = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		servant_shape = 0;

		field = m_field_list[3];
		// The string slot uses string_value rather than int32_value.
		field.field_type = (uint)proto_field_type.PROTO_TYPE_STRING;
		field.string_value = "";
		name = "";

		field = m_field_list[4];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		force = 0;

		field = m_field_list[5];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		is_battle = 0;

		field = m_field_list[6];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoAttr";
		// Entries are disposed before the list is cleared, so the message owns the ProtoAttr
		// objects it holds. A caller keeping one past reset or Deserialize holds an object that
		// has already been disposed.
		if(null != total_prop_list && total_prop_list.Count > 0)
		{
			for(int i=0; i<total_prop_list.Count; i++)
			{
				total_prop_list[i].Dispose();
			}
			total_prop_list.Clear();
		}
		// When the slot already holds a list, that list is cleared rather than replaced. Right
		// after Serialize it is total_prop_list itself, which is already empty by this point.
		if(null == field.object_value)
		{
			field.object_value = total_prop_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[7];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoAttr";
		// Same dispose-then-clear handling for next_prop_list, whose elements are also ProtoAttr.
		if(null != next_prop_list && next_prop_list.Count > 0)
		{
			for(int i=0; i<next_prop_list.Count; i++)
			{
				next_prop_list[i].Dispose();
			}
			next_prop_list.Clear();
		}
		if(null == field.object_value)
		{
			field.object_value = next_prop_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[8];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoServantSkill";
		// Same handling for skill_list, with ProtoServantSkill elements.
		if(null != skill_list && skill_list.Count > 0)
		{
			for(int i=0; i<skill_list.Count; i++)
			{
				skill_list[i].Dispose();
			}
			skill_list.Clear();
		}
		if(null == field.object_value)
		{
			field.object_value = skill_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[9];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoPairObj";
		// Same handling for edible_panacea, with ProtoPairObj elements.
		if(null != edible_panacea && edible_panacea.Count > 0)
		{
			for(int i=0; i<edible_panacea.Count; i++)
			{
				edible_panacea[i].Dispose();
			}
			edible_panacea.Clear();
		}
		if(null == field.object_value)
		{
			field.object_value = edible_panacea;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[10];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		is_max_lvl = 0;

		field = m_field_list[11];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400901>("Proto51400901", this);
	}

	/// <summary>
	/// The list slots receive the live list references, so serialize_stream reads the lists
	/// themselves, not copies of them.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = evolution_lvl;
		m_field_list[1].int32_value = evolution_exp;
		m_field_list[2].int32_value = servant_shape;
		m_field_list[3].string_value = name;
		m_field_list[4].int32_value = force;
		m_field_list[5].int32_value = is_battle;
		m_field_list[6].object_value = total_prop_list;
		m_field_list[7].object_value = next_prop_list;
		m_field_list[8].object_value = skill_list;
		m_field_list[9].object_value = edible_panacea;
		m_field_list[10].int32_value = is_max_lvl;
		m_field_list[11].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first disposes the struct elements from the previous message before
		// unserialize_stream fills the slots again.
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		IList list = null;
		
		field = m_field_list[0];
		evolution_lvl = field.int32_value;

		field = m_field_list[1];
		evolution_exp = field.int32_value;

		field = m_field_list[2];
		servant_shape = field.int32_value;

		field = m_field_list[3];
		// name becomes whatever string unserialize_stream left in slot 3.
		name = field.string_value;

		field = m_field_list[4];
		force = field.int32_value;

		field = m_field_list[5];
		is_battle = field.int32_value;

		field = m_field_list[6];
		list = field.object_value as IList;
		field.object_value = null;
		// Elements move one by one from the slot's list into total_prop_list, and any entry that
		// is not a ProtoAttr is added as null. The slot's list is then cleared and the slot
		// nulled, so the next reset attaches total_prop_list again. For example, two ProtoAttr
		// entries in the slot give total_prop_list a Count of 2 and leave the slot list empty.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				total_prop_list.Add(list[i] as ProtoAttr);
			}
			list.Clear();
		}

		field = m_field_list[7];
		list = field.object_value as IList;
		field.object_value = null;
		// Same move for next_prop_list.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				next_prop_list.Add(list[i] as ProtoAttr);
			}
			list.Clear();
		}

		field = m_field_list[8];
		list = field.object_value as IList;
		field.object_value = null;
		// Same move for skill_list, cast to ProtoServantSkill.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				skill_list.Add(list[i] as ProtoServantSkill);
			}
			list.Clear();
		}

		field = m_field_list[9];
		list = field.object_value as IList;
		field.object_value = null;
		// Same move for edible_panacea, cast to ProtoPairObj.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				edible_panacea.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}

		field = m_field_list[10];
		is_max_lvl = field.int32_value;

		field = m_field_list[11];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Three int32 slots. is_evolution is stored as an int32, not as a BOOL slot, so no 0/1 conversion
/// happens.
/// </summary>
public class Proto51400902 : ProtoMessage, IDisposable, IObjectInPool
{
	public int evolution_lvl;
	public int is_evolution;
	public int ser_type;

	public Proto51400902()
	{	
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		evolution_lvl = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		is_evolution = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400902>("Proto51400902", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = evolution_lvl;
		m_field_list[1].int32_value = is_evolution;
		m_field_list[2].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		evolution_lvl = field.int32_value;

		field = m_field_list[1];
		is_evolution = field.int32_value;

		field = m_field_list[2];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Three int32 slots holding servant_lvl, servant_exp and is_max_lvl.
/// </summary>
public class Proto51400903 : ProtoMessage, IDisposable, IObjectInPool
{
	public int servant_lvl;
	public int servant_exp;
	public int is_max_lvl;

	public Proto51400903()
	{	
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		servant_lvl = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		servant_exp = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		is_max_lvl = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400903>("Proto51400903", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = servant_lvl;
		m_field_list[1].int32_value = servant_exp;
		m_field_list[2].int32_value = is_max_lvl;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		servant_lvl = field.int32_value;

		field = m_field_list[1];
		servant_exp = field.int32_value;

		field = m_field_list[2];
		is_max_lvl = field.int32_value;

	}
}


/// <summary>
/// Carries only a list of int32 values. Unlike the struct lists in this file, Deserialize replaces
/// pack_index with the list taken from the slot.
/// </summary>
public class Proto11400904 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<int> pack_index = new List<int>();

	public Proto11400904()
	{	
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_INT32;
		pack_index.Clear();
		// If the slot is empty it is pointed at pack_index; otherwise the list it holds is cleared
		// in place.
		if(null == field.object_value)
		{
			field.object_value = pack_index;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400904>("Proto11400904", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot takes the pack_index reference itself, not a copy of its values.
		m_field_list[0].object_value = pack_index;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		// pack_index becomes the list unserialize_stream left in slot 0. The slot is nulled so the
		// next reset attaches the current pack_index.
		pack_index = field.object_value as List<int>;
		field.object_value = null;

	}
}


/// <summary>
/// Three int32 slots holding servant_lvl, is_grade and cur_exp.
/// </summary>
public class Proto51400904 : ProtoMessage, IDisposable, IObjectInPool
{
	public int servant_lvl;
	public int is_grade;
	public int cur_exp;

	public Proto51400904()
	{	
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		servant_lvl = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		is_grade = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		cur_exp = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400904>("Proto51400904", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = servant_lvl;
		m_field_list[1].int32_value = is_grade;
		m_field_list[2].int32_value = cur_exp;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		servant_lvl = field.int32_value;

		field = m_field_list[1];
		is_grade = field.int32_value;

		field = m_field_list[2];
		cur_exp = field.int32_value;

	}
}


/// <summary>
/// A list of ProtoServnatIllusion structs plus ill_id and ser_type. The struct list follows the
/// same ownership rules as in Proto51400901.
/// </summary>
public class Proto51400905 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();
	public int ill_id;
	public int ser_type;

	public Proto51400905()
	{	
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;
		field = m_field_list[0];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_LIST_STRUCT;
		field.field_type_name = "ProtoServnatIllusion";
		// Illusion entries are disposed before clearing, so references to them taken earlier do
		// not survive reset or Deserialize.
		if(null != illusion_list && illusion_list.Count > 0)
		{
			for(int i=0; i<illusion_list.Count; i++)
			{
				illusion_list[i].Dispose();
			}
			illusion_list.Clear();
		}
		if(null == field.object_value)
		{
			field.object_value = illusion_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ill_id = 0;

		field = m_field_list[2];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400905>("Proto51400905", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = illusion_list;
		m_field_list[1].int32_value = ill_id;
		m_field_list[2].int32_value = ser_type;

		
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
		// Entries are copied into illusion_list, and any entry that is not a ProtoServnatIllusion
		// is added as null. The slot's list is then emptied and the slot nulled.
		if(null != list)
		{
			for(int i=0; i<list.Count; i++)
			{
				illusion_list.Add(list[i] as ProtoServnatIllusion);
			}
			list.Clear();
		}

		field = m_field_list[1];
		ill_id = field.int32_value;

		field = m_field_list[2];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Two int32 slots, ill_id then ser_type. Proto11400907, Proto51400907 and Proto11400908 share this
/// exact layout, so only the class and the key string in Dispose tell them apart.
/// </summary>
public class Proto11400906 : ProtoMessage, IDisposable, IObjectInPool
{
	public int ill_id;
	public int ser_type;

	public Proto11400906()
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
		ill_id = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		// The key string and the type argument both name this class. A copy of the class that kept
		// the old string would pass a mismatched pair.
		ProtoFactory.Instance().recycle_instance<Proto11400906>("Proto11400906", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = ill_id;
		m_field_list[1].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		ill_id = field.int32_value;

		field = m_field_list[1];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Two int32 slots, is_grade then ser_type. is_grade is a plain int32, not a bool.
/// </summary>
public class Proto51400906 : ProtoMessage, IDisposable, IObjectInPool
{
	public int is_grade;
	public int ser_type;

	public Proto51400906()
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
		is_grade = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400906>("Proto51400906", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = is_grade;
		m_field_list[1].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		is_grade = field.int32_value;

		field = m_field_list[1];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Same two-slot layout as Proto11400906.
/// </summary>
public class Proto11400907 : ProtoMessage, IDisposable, IObjectInPool
{
	public int ill_id;
	public int ser_type;

	public Proto11400907()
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
		ill_id = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400907>("Proto11400907", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = ill_id;
		m_field_list[1].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		ill_id = field.int32_value;

		field = m_field_list[1];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Same two-slot layout, ill_id then ser_type.
/// </summary>
public class Proto51400907 : ProtoMessage, IDisposable, IObjectInPool
{
	public int ill_id;
	public int ser_type;

	public Proto51400907()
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
		ill_id = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400907>("Proto51400907", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = ill_id;
		m_field_list[1].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		ill_id = field.int32_value;

		field = m_field_list[1];
		ser_type = field.int32_value;

	}
}


/// <summary>
/// Same two-slot layout. Its pool key string in Dispose must stay distinct from those of the
/// classes above.
/// </summary>
public class Proto11400908 : ProtoMessage, IDisposable, IObjectInPool
{
	public int ill_id;
	public int ser_type;

	public Proto11400908()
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
		ill_id = 0;

		field = m_field_list[1];
		field.field_type = (uint)proto_field_type.PROTO_TYPE_INT32;
		field.int32_value = 0;
		ser_type = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400908>("Proto11400908", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = ill_id;
		m_field_list[1].int32_value = ser_type;

		
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first so that a slot missing from the stream reads back as 0 in ill_id or
		// ser_type.
		reset();

		unserialize_stream(stream);

		ProtoField field = null;
		
		field = m_field_list[0];
		ill_id = field.int32_value;

		field = m_field_list[1];
		ser_type = field.int32_value;

	}
}


}
