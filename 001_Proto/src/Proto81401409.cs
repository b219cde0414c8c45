/*
 * Pooled single-flag message in which flag is an int32 in slot 0 with type code 1. Serialize
 * writes flag into the slot and then serializes; Deserialize resets, reads the stream, then copies
 * the slot back into flag.
 */
using System;

namespace Proto
{
	public class Proto81401409 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int flag;
		public Proto81401409()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			flag = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401409", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = flag;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flag = field.int32_value;
		}
	}
}
