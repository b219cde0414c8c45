///auto generated

using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Pooled message with a 32-bit grade and two lists of 32-bit integers, rewards_status and
	/// invest_rewards, in slots 1 and 2.
	/// </summary>
	public class Proto81401807 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 grade;
		public List<Int32> rewards_status = new List<Int32>();
		public List<Int32> invest_rewards = new List<Int32>();
		public Proto81401807()
			: base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			grade = 0;
			field = m_field_list[1];
			field.field_type = 101;
			// The integer list is cleared directly; its items are plain values, so nothing is
			// disposed.
			rewards_status.Clear();
			// A null slot is bound to the list itself; a slot that already holds a list has that
			// list cleared instead.
			if (field.object_value == null)
			{
				field.object_value = rewards_status;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 101;
			invest_rewards.Clear();
			if (field.object_value == null)
			{
				field.object_value = invest_rewards;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401807", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = grade;
			m_field_list[1].object_value = rewards_status;
			m_field_list[2].object_value = invest_rewards;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			grade = field.int32_value;
			field = m_field_list[1];
			// The public list is replaced by the slot's list object rather than filled from it;
			// the slot is then nulled so the next reset binds the new list to it.
			rewards_status = field.object_value as List<Int32>;
			field.object_value = null;
			field = m_field_list[2];
			invest_rewards = field.object_value as List<Int32>;
			field.object_value = null;
		}
	}
}
