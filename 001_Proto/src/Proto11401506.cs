/*
 * Pooled message with one int32, item_index, in slot 0. The public field is the value of record:
 * Serialize copies it into the slot right before serialize_stream, and Deserialize reads it back
 * only after reset and unserialize_stream.
 */
using System;

namespace Proto
{
	public class Proto11401506 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int item_index;
		public Proto11401506()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401506", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_index = field.int32_value;
		}
	}
}
