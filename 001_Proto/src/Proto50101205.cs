/*
 * Moves four int32 values, ret and three counters, between public fields and slots 0 to 3 of the
 * inherited field list, in declaration order. Serialize stages all four and writes. Deserialize
 * resets, reads and copies them back.
 */
namespace Proto {
	public class Proto50101205 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ret = 0;
		public int cur_left_times = 0;
		public int cur_buy_times = 0;
		public int cur_can_buy_times = 0;
		public Proto50101205()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Each of the four slots gets type code 1 and a zeroed int32 value, and the matching
			// public field is zeroed with it, so both sides agree at 0.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			ret = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			cur_left_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cur_buy_times = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			cur_can_buy_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101205>("Proto50101205", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			m_field_list[1].int32_value = cur_left_times;
			m_field_list[2].int32_value = cur_buy_times;
			m_field_list[3].int32_value = cur_can_buy_times;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means that any of the four values the stream does not supply reads
			// back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ret = field.int32_value;
			field = m_field_list[1];
			cur_left_times = field.int32_value;
			field = m_field_list[2];
			cur_buy_times = field.int32_value;
			field = m_field_list[3];
			cur_can_buy_times = field.int32_value;
		}
	}
}
