/*
 * Wraps a single int32 page in a pooled message. The field and slot 0 are kept in step only at the
 * edges: Serialize copies page into the slot, and Deserialize copies it back out.
 */
using System;

namespace Proto
{
	public class Proto10400803: ProtoMessage, IDisposable, IObjectInPool
	{
		public int page;

		public Proto10400803()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			page = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400803", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = page;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			page = field.int32_value;
		}

	}
}
