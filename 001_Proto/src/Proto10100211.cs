/*
 * Pooled message with one Int32, index, held in field slot 0: Serialize copies it into the slot
 * before serialize_stream, and Deserialize copies it out after unserialize_stream fills the slot.
 */
using System;

namespace Proto
{
public class Proto10100211 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	index;

	public Proto10100211()
	{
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
		index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100211>("Proto10100211", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes index and its slot first, so no value from an earlier use survives.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.index = field.int32_value;
	}
}
}
