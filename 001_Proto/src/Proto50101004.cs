/*
 * Carries left_times and buy_times as int32 values in slots 0 and 1 of a pooled message. The
 * public fields are synchronized with the slots only inside Serialize and Deserialize, so a value
 * written straight to a slot is overwritten by the next Serialize.
 */
using System;

namespace Proto
{
	public class Proto50101004: ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_times;
		public int buy_times;

		public Proto50101004()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			left_times = 0;
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			buy_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101004", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_times;
			m_field_list[1].int32_value = buy_times;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_times = field.int32_value;
			field = m_field_list[1];
			buy_times = field.int32_value;
		}

	}
}
