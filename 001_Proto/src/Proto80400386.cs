/*
 * Pooled message of five Int32 values, state, camp_reward, rank_reward, rank and score, in field
 * slots 0 to 4. Serialize copies them into the slots and calls serialize_stream; Deserialize
 * resets, calls unserialize_stream and copies them back, each field using the same slot index
 * throughout.
 */
using System;

namespace Proto
{
public class Proto80400386 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	state;
	public Int32	camp_reward;
	public Int32	rank_reward;
	public Int32	rank;
	public Int32	score;

	public Proto80400386()
	{
		// The slot count is set before init_fields, and reset runs after it because reset writes
		// slots 0 through 4.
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
		state = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		camp_reward = 0;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		rank_reward = 0;

		field = m_field_list[3];
		field.field_type = 1uL;
		field.int32_value = 0;
		rank = 0;

		field = m_field_list[4];
		field.field_type = 1uL;
		field.int32_value = 0;
		score = 0;
	}

	public void Dispose()
	{
		// Hands this instance back to the ProtoFactory pool under its class name.
		ProtoFactory.Instance().recycle_instance<Proto80400386>("Proto80400386", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = state;
		m_field_list[1].int32_value = camp_reward;
		m_field_list[2].int32_value = rank_reward;
		m_field_list[3].int32_value = rank;
		m_field_list[4].int32_value = score;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.state = field.int32_value;

		field = m_field_list[1];
		this.camp_reward = field.int32_value;

		field = m_field_list[2];
		this.rank_reward = field.int32_value;

		field = m_field_list[3];
		this.rank = field.int32_value;

		field = m_field_list[4];
		this.score = field.int32_value;
	}
}
}
