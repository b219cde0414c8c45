/*
 * Pooled message with four int32 counters in slots 0 to 3 and money_time as an int64 in slot 4.
 * The exp and money pairs are read and written as independent values, and no relation between a
 * count and its total is checked here. Serialize copies the fields into the slots before writing;
 * Deserialize resets, reads, then copies the slots back.
 */
using System;

namespace Proto
{
	public class Proto51401482 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int exp_count;
		public int exp_total_count;
		public int money_count;
		public int money_total_count;
		public long money_time;
		public Proto51401482()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			exp_count = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			exp_total_count = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			money_count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			money_total_count = 0;
			field = m_field_list[4];
			// Slot 4 uses type code 2 with int64_value, so the long money_time is stored at full
			// width.
			field.field_type = 2;
			field.int64_value = 0;
			money_time = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401482", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = exp_count;
			m_field_list[1].int32_value = exp_total_count;
			m_field_list[2].int32_value = money_count;
			m_field_list[3].int32_value = money_total_count;
			// The long goes through int64_value, matching the type code set in reset.
			m_field_list[4].int64_value = money_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			exp_count = field.int32_value;
			field = m_field_list[1];
			exp_total_count = field.int32_value;
			field = m_field_list[2];
			money_count = field.int32_value;
			field = m_field_list[3];
			money_total_count = field.int32_value;
			field = m_field_list[4];
			money_time = field.int64_value;
		}
	}
}
