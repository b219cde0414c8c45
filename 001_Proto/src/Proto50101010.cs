/*
 * Pooled message with one Int32, cur_status, in field slot 0, copied into the slot on Serialize
 * and back out after unserialize_stream on Deserialize.
 */
using System;

namespace Proto
{
public class Proto50101010 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	cur_status;

	public Proto50101010()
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
		cur_status = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50101010>("Proto50101010", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = cur_status;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes cur_status and its slot first, so no earlier value survives.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.cur_status = field.int32_value;
	}
}
}
