/*
 * Pooled message with one Int32, task_id, kept in field slot 0; reset zeroes it, Serialize writes
 * it to the slot, and Deserialize reads it back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto11406003 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	task_id;

	public Proto11406003()
	{
		// Slot count must be set before init_fields; reset then writes slot 0.
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		task_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11406003>("Proto11406003", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = task_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.task_id = field.int32_value;
	}
}
}
