/*
 * Carries an int32 evaluate_level and an int64 record_id in a pooled message. The public fields
 * hold the working values. Serialize copies them into the two base-class slots before
 * serialize_stream writes. Deserialize zeroes the slots, lets unserialize_stream fill them, then
 * copies them back.
 */
using System;

namespace Proto
{
	public class Proto10100906: ProtoMessage, IDisposable, IObjectInPool
	{
		public int evaluate_level;
		public long record_id;

		public Proto10100906()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			evaluate_level = 0;
			m_field_list[1].field_type = 2;
			m_field_list[1].int64_value = 0;
			record_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100906", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = evaluate_level;
			m_field_list[1].int64_value = record_id;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			evaluate_level = field.int32_value;
			field = m_field_list[1];
			record_id = field.int64_value;
		}

	}
}
