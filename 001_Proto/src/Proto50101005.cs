/*
 * Wraps a single int32 status in a pooled message. Dispose releases nothing itself but passes the
 * instance to ProtoFactory.recycle_instance under its type name. Deserialize resets before
 * reading, so status starts from 0.
 */
using System;

namespace Proto
{
	public class Proto50101005: ProtoMessage, IDisposable, IObjectInPool
	{
		public int status;

		public Proto50101005()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			status = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101005", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = status;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			status = field.int32_value;
		}

	}
}
