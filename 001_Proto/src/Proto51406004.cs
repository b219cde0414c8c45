/*
 * Pooled message with one Int32, add_exp, in field slot 0, copied into the slot before
 * serialize_stream and back out after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51406004 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	add_exp;

	public Proto51406004()
	{
		// Slot count is set before init_fields; reset then writes slot 0.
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
		add_exp = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51406004>("Proto51406004", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = add_exp;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.add_exp = field.int32_value;
	}
}
}
