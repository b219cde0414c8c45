/*
 * Pooled message with two Int32 values, index and reward_index, kept in field slots 0 and 1; reset
 * zeroes both, Serialize copies them into the slots before serialize_stream and Deserialize reads
 * them back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10100212 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	index;
	public Int32	reward_index;

	public Proto10100212()
	{
		// Set before init_fields, and reset comes after init_fields because reset writes slots 0
		// and 1.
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
		index = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		reward_index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100212>("Proto10100212", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = reward_index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.index = field.int32_value;

		field = m_field_list[1];
		this.reward_index = field.int32_value;
	}
}
}
