/*
 * Carries two ints, cur_star in slot 0 and left_time in slot 1. reset zeroes both, Serialize
 * copies them into the slots before writing, and Deserialize copies them out after reading.
 */
using System;

namespace Proto
{
    public class Proto80404104 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_star;
        public int left_time;

        public Proto80404104() 
        {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_star = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80404104>("Proto80404104", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_star;
			m_field_list[1].int32_value = left_time;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// The reset comes before reading, so a value the stream read does not set comes back
			// as 0, not as the last pooled value.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            cur_star = field.int32_value;
			field = m_field_list[1];
            left_time = field.int32_value;
		}

	}
}
