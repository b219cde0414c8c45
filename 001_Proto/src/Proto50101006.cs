/*
 * Wraps a single int32 money value in a pooled message. Serialize copies money into slot 0 before
 * serialize_stream. Deserialize resets slot and field to 0, lets unserialize_stream fill the slot,
 * then copies it into money.
 */
using System;

namespace Proto
{
	public class Proto50101006: ProtoMessage, IDisposable, IObjectInPool
	{
		public int money;

		public Proto50101006()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			money = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101006", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = money;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			money = field.int32_value;
		}

	}
}
