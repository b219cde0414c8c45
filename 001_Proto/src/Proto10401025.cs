/*
 * Pooled message with one Int32, scene_id, in field slot 0: Serialize writes it to the slot before
 * serialize_stream, and Deserialize reads it back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10401025 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	scene_id;

	public Proto10401025()
	{
		// Slot count goes in before init_fields; reset then writes slot 0.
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
		scene_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401025>("Proto10401025", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = scene_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.scene_id = field.int32_value;
	}
}
}
