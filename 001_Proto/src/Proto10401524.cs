/*
 * Pooled message with three Int32 values, till, target_level and auto_buy, in field slots 0, 1 and
 * 2. reset zeroes each value and its slot, Serialize copies the values into the slots before
 * serialize_stream, and Deserialize copies them back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10401524 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	till;
	public Int32	target_level;
	public Int32	auto_buy;

	public Proto10401524()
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
		till = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		target_level = 0;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		auto_buy = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401524>("Proto10401524", this);
	}

	/// <summary>
	/// Each value must use the same slot index here as in reset and Deserialize, or values land in
	/// the wrong field.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = till;
		m_field_list[1].int32_value = target_level;
		m_field_list[2].int32_value = auto_buy;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.till = field.int32_value;

		field = m_field_list[1];
		this.target_level = field.int32_value;

		field = m_field_list[2];
		this.auto_buy = field.int32_value;
	}
}
}
