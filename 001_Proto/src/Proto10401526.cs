/*
 * Pooled message with two Int64 values, player_id and ai_id, in field slots 0 and 1, carried in
 * int64_value rather than int32_value; Serialize fills the slots before serialize_stream and
 * Deserialize reads them back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10401526 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int64	player_id;
	public Int64	ai_id;

	public Proto10401526()
	{
		this.m_field_size = 2uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 2uL;
		field.int64_value = 0;
		player_id = 0;

		field = m_field_list[1];
		field.field_type = 2uL;
		field.int64_value = 0;
		ai_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401526>("Proto10401526", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = player_id;
		m_field_list[1].int64_value = ai_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroes both ids before reading, so a reused instance keeps no old id.
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.player_id = field.int64_value;

		field = m_field_list[1];
		this.ai_id = field.int64_value;
	}
}
}
