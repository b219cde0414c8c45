/*
 * Pooled message with two int32 values, script_type in slot 0 and times in slot 1. The public
 * fields hold the data: Serialize pushes them into m_field_list and Deserialize pulls them back
 * after unserialize_stream. Dispose hands the object to ProtoFactory for reuse.
 */
using System;

namespace Proto
{
	public class Proto10404104 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int script_type;
		public int times;
		public Proto10404104()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10404104", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = times;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_type = field.int32_value;
			field = m_field_list[1];
			times = field.int32_value;
		}
	}
}
