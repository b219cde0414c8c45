/*
 * Pooled message with three Int32 values and two lists of ProtoSwordPoolTask, held in five field
 * slots. After reset each list slot shares its list object with task_info or find_task.
 * Deserialize detaches the list unserialize_stream left in a slot, moves its elements into the
 * member list and empties it. The elements are pooled objects owned by this message and are
 * disposed whenever reset runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto51406001 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	level;
	public Int32	exp;
	public Int32	style_lv;
	public List<ProtoSwordPoolTask>	task_info;
	public List<ProtoSwordPoolTask>	find_task;

	public Proto51406001()
	{
		this.task_info = new List<ProtoSwordPoolTask>();
		this.find_task = new List<ProtoSwordPoolTask>();
		this.m_field_size = 5uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		level = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		exp = 0;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		style_lv = 0;

		field = m_field_list[3];
		field.field_type = 108uL;
		field.field_type_name = "ProtoSwordPoolTask";

		// Each pooled element is disposed before the list is cleared, so two stored tasks go back
		// to the pool and Count drops from 2 to 0.
		if (null != task_info && 0 < task_info.Count)
		{
			for (int i=0; i<task_info.Count; ++i)
			{
				task_info[i].Dispose();
			}
			task_info.Clear();
		}

		// A slot left null by Deserialize is pointed back at the member list; otherwise whatever
		// list it holds is emptied.
		if (null == field.object_value)
		{
			field.object_value = task_info;
		}
		else
		{
			(field.object_value as IList).Clear();
		}

		field = m_field_list[4];
		field.field_type = 108uL;
		field.field_type_name = "ProtoSwordPoolTask";

		if (null != find_task && 0 < find_task.Count)
		{
			for (int i=0; i<find_task.Count; ++i)
			{
				find_task[i].Dispose();
			}
			find_task.Clear();
		}

		if (null == field.object_value)
		{
			field.object_value = find_task;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51406001>("Proto51406001", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = level;
		m_field_list[1].int32_value = exp;
		m_field_list[2].int32_value = style_lv;
		m_field_list[3].object_value = task_info;
		m_field_list[4].object_value = find_task;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;
		IList list = null;

		field = m_field_list[0];
		this.level = field.int32_value;

		field = m_field_list[1];
		this.exp = field.int32_value;

		field = m_field_list[2];
		this.style_lv = field.int32_value;

		field = m_field_list[3];
		list = field.object_value as IList;
		field.object_value = null;

		// Elements are moved by reference into task_info, which reset has already emptied; any
		// element that is not a ProtoSwordPoolTask is added as null.
		if (null != list)
		{
			for (int i=0; i<list.Count; ++i)
			{
				task_info.Add(list[i] as ProtoSwordPoolTask);
			}
			list.Clear();
		}

		field = m_field_list[4];
		list = field.object_value as IList;
		field.object_value = null;

		if (null != list)
		{
			for (int i=0; i<list.Count; ++i)
			{
				find_task.Add(list[i] as ProtoSwordPoolTask);
			}
			list.Clear();
		}
	}
}
}
