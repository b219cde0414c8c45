/*
 * Pooled message with one Int32, status, in field slot 0: Serialize copies it into the slot before
 * serialize_stream, and Deserialize copies it back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51400350 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	status;

	public Proto51400350()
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
		status = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400350>("Proto51400350", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = status;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes status first, so a reused instance starts from 0.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.status = field.int32_value;
	}
}
}
