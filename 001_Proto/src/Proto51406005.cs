/*
 * Pooled message with one Int32, style_lv, in field slot 0: Serialize writes it to the slot before
 * serialize_stream, and Deserialize reads it back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51406005 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	style_lv;

	public Proto51406005()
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
		style_lv = 0;
	}

	public void Dispose()
	{
		// Returns this instance to the ProtoFactory pool under its class name.
		ProtoFactory.Instance().recycle_instance<Proto51406005>("Proto51406005", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = style_lv;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.style_lv = field.int32_value;
	}
}
}
