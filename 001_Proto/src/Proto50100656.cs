/*
 * Pooled message with two Int32 values, cur_quality and status, in field slots 0 and 1; Serialize
 * copies both into the slots before serialize_stream, and Deserialize copies both back after
 * unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto50100656 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	cur_quality;
	public Int32	status;

	public Proto50100656()
	{
		// Two slots, set before init_fields.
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
		cur_quality = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		status = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100656>("Proto50100656", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = cur_quality;
		m_field_list[1].int32_value = status;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resets both values first, so a reused instance starts from 0.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.cur_quality = field.int32_value;

		field = m_field_list[1];
		this.status = field.int32_value;
	}
}
}
