/*
 * Pooled message with three Int32 values, level, exp and style_lv, in field slots 0, 1 and 2;
 * reset zeroes them, Serialize copies them into the slots before serialize_stream, and Deserialize
 * copies them back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51406002 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	level;
	public Int32	exp;
	public Int32	style_lv;

	public Proto51406002()
	{
		this.m_field_size = 3uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		level = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		exp = 0;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		style_lv = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51406002>("Proto51406002", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot indices here must match those in reset and Deserialize, or values are read into the
		// wrong field.
		m_field_list[0].int32_value = level;
		m_field_list[1].int32_value = exp;
		m_field_list[2].int32_value = style_lv;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.level = field.int32_value;

		field = m_field_list[1];
		this.exp = field.int32_value;

		field = m_field_list[2];
		this.style_lv = field.int32_value;
	}
}
}
