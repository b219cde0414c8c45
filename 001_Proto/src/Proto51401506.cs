/*
 * Pooled message with a single int32, integral_num, in slot 0. Serialize copies it into the slot
 * before serialize_stream, Deserialize resets it to 0, reads, and copies it back, and Dispose
 * recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto51401506 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int integral_num;
		public Proto51401506()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			integral_num = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401506", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = integral_num;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			integral_num = field.int32_value;
		}
	}
}
