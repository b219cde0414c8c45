/*
 * Pooled message with one Int32, type, in field slot 0: Serialize copies it into the slot before
 * serialize_stream, and Deserialize copies it back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto50100212 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	type;

	public Proto50100212()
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
		type = 0;
	}

	public void Dispose()
	{
		// Returns this instance to the ProtoFactory pool under its class name.
		ProtoFactory.Instance().recycle_instance<Proto50100212>("Proto50100212", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.type = field.int32_value;
	}
}
}
