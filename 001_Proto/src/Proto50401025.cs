/*
 * Pooled message wrapping one nested ProtoWorldBossRank in field slot 0, a factory object owned by
 * this instance: reset clears it in place, Serialize points the slot at it, and Deserialize
 * disposes it and adopts the object unserialize_stream left in the slot.
 */
using System;

namespace Proto
{
public class Proto50401025 : ProtoMessage, IDisposable, IObjectInPool
{
	public ProtoWorldBossRank	self_rank;

	public Proto50401025()
	{
		this.self_rank = ProtoFactory.Instance().create_instance("ProtoWorldBossRank") as ProtoWorldBossRank;
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 8uL;
		field.field_type_name = "ProtoWorldBossRank";

		if (null != self_rank)
		{
			self_rank.reset();
		}
		else
		{
			self_rank = ProtoFactory.Instance().create_instance("ProtoWorldBossRank") as ProtoWorldBossRank;
		}
		field.object_value = self_rank;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401025>("Proto50401025", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = self_rank;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];

		if (null != self_rank)
		{
			self_rank.Dispose();
		}
		self_rank = field.object_value as ProtoWorldBossRank;
		// Clearing the slot leaves self_rank as the holder; if the slot had no ProtoWorldBossRank,
		// self_rank is null and the next reset creates one.
		field.object_value = null;
	}
}
}
