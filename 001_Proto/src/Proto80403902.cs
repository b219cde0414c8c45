/*
 * Pooled message with one int32, left_time, in slot 0. reset zeroes the slot and the field, and
 * Serialize copies left_time into the slot before serialize_stream. Deserialize reads into the
 * slot and then copies it out, and Dispose recycles the object.
 */
using System;

namespace Proto
{
	public class Proto80403902 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int left_time;
		public Proto80403902()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80403902", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
		}
	}
}
