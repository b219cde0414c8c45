/*
 * Pooled message with two Int32 values, num1 and num2, in field slots 0 and 1; Serialize fills the
 * slots then calls serialize_stream, while Deserialize resets, runs unserialize_stream and copies
 * the slots back.
 */
using System;

namespace Proto
{
public class Proto10400940 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	num1;
	public Int32	num2;

	public Proto10400940()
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
		num1 = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		num2 = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10400940>("Proto10400940", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = num1;
		m_field_list[1].int32_value = num2;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a value the stream leaves unset reads as 0.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.num1 = field.int32_value;

		field = m_field_list[1];
		this.num2 = field.int32_value;
	}
}
}
