/*
 * Pooled message with one Int32, stage, in field slot 0, copied into the slot by Serialize and
 * back out by Deserialize after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10401525 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	stage;

	public Proto10401525()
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
		stage = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401525>("Proto10401525", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = stage;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Clears the slot and stage first, so a reused instance starts from 0.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.stage = field.int32_value;
	}
}
}
