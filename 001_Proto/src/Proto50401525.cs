/*
 * Pooled message of five values in field slots 0 to 4: left_times, stage, money and percent as
 * Int32, and exp as Double. Serialize copies them into the slots before serialize_stream and
 * Deserialize copies them back after unserialize_stream, so each field must keep the same slot
 * index in reset, Serialize and Deserialize.
 */
using System;

namespace Proto
{
public class Proto50401525 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	left_times;
	public Int32	stage;
	public Int32	money;
	public Double	exp;
	public Int32	percent;

	public Proto50401525()
	{
		this.m_field_size = 5uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		left_times = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		stage = 0;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		money = 0;

		// exp is the only slot here using double_value, so its type code differs from the Int32
		// slots.
		field = m_field_list[3];
		field.field_type = 6uL;
		field.double_value = 0;
		exp = 0;

		field = m_field_list[4];
		field.field_type = 1uL;
		field.int32_value = 0;
		percent = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401525>("Proto50401525", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = left_times;
		m_field_list[1].int32_value = stage;
		m_field_list[2].int32_value = money;
		m_field_list[3].double_value = exp;
		m_field_list[4].int32_value = percent;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Clears all five values first, so nothing from an earlier use survives.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.left_times = field.int32_value;

		field = m_field_list[1];
		this.stage = field.int32_value;

		field = m_field_list[2];
		this.money = field.int32_value;

		field = m_field_list[3];
		this.exp = field.double_value;

		field = m_field_list[4];
		this.percent = field.int32_value;
	}
}
}
