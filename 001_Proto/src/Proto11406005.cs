/*
 * Pooled message with one Int32, target_lv, in field slot 0, copied into the slot before
 * serialize_stream and out of it after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto11406005 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	target_lv;

	public Proto11406005()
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
		target_lv = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11406005>("Proto11406005", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = target_lv;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes target_lv and its slot first, so a reused instance carries nothing over.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.target_lv = field.int32_value;
	}
}
}
