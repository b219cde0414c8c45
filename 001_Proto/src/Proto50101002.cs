/*
 * Carries three int32 values, last_rank, add_anima and add_copper, in slots 0 to 2 of a pooled
 * message. Serialize copies all three into their slots and then calls serialize_stream.
 * Deserialize first resets every slot to zero, so a read that leaves a slot untouched cannot keep
 * a stale value from a recycled instance, then copies them back.
 */
using System;

namespace Proto
{
	public class Proto50101002: ProtoMessage, IDisposable, IObjectInPool
	{
		public int last_rank;
		public int add_anima;
		public int add_copper;

		public Proto50101002()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			last_rank = 0;
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			add_anima = 0;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			add_copper = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101002", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = last_rank;
			m_field_list[1].int32_value = add_anima;
			m_field_list[2].int32_value = add_copper;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			last_rank = field.int32_value;
			field = m_field_list[1];
			add_anima = field.int32_value;
			field = m_field_list[2];
			add_copper = field.int32_value;
		}

	}
}
