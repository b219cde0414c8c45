/*
 * Pooled message holding one int32, draw_type, in slot 0. The constructor sets one slot, calls
 * init_fields, then reset, which assigns type code 1 before any Serialize or Deserialize; Dispose
 * recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto11401504 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int draw_type;
		public Proto11401504()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			draw_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401504", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = draw_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			draw_type = field.int32_value;
		}
	}
}
