/*
 * Pooled message with a list of Int32 values, act_list, and one Int32, main_act, in two field
 * slots; after reset the list slot shares its List object with act_list, and Deserialize takes
 * over whatever list unserialize_stream left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto50100213 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<Int32>	act_list;
	public Int32	main_act;

	public Proto50100213()
	{
		this.act_list = new List<Int32>();
		this.m_field_size = 2uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 101uL;

		act_list.Clear();

		if (null == field.object_value)
		{
			field.object_value = act_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		main_act = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100213>("Proto50100213", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = act_list;
		m_field_list[1].int32_value = main_act;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		// act_list adopts the slot's list and the slot is cleared, so the next reset points the
		// slot back at act_list instead of clearing a second list.
		act_list = field.object_value as List<Int32>;
		field.object_value = null;

		field = m_field_list[1];
		this.main_act = field.int32_value;
	}
}
}
