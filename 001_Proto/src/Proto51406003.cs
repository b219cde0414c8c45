/*
 * Pooled message with two Int32 values, add_exp and task_id, in field slots 0 and 1, copied into
 * the slots before serialize_stream and back out after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51406003 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	add_exp;
	public Int32	task_id;

	public Proto51406003()
	{
		this.m_field_size = 2uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		add_exp = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		task_id = 0;
	}

	public void Dispose()
	{
		// Recycles into the ProtoFactory pool by class name.
		ProtoFactory.Instance().recycle_instance<Proto51406003>("Proto51406003", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = add_exp;
		m_field_list[1].int32_value = task_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes both values first, so a reused instance carries nothing over.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.add_exp = field.int32_value;

		field = m_field_list[1];
		this.task_id = field.int32_value;
	}
}
}
