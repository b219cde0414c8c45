/*
 * Pooled message with three int32 values, script_type, script_degree and times, in slots 0, 1 and
 * 2. Serialize copies the public fields into m_field_list before serialize_stream writes them, and
 * Deserialize copies the slots back after unserialize_stream. Dispose hands the instance to
 * ProtoFactory under its class name.
 */
using System;

namespace Proto
{
	public class Proto10404103 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int script_type;
		public int script_degree;
		public int times;
		public Proto10404103()
		{
			m_field_size = 3;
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
			script_degree = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10404103", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = script_degree;
			m_field_list[2].int32_value = times;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a reused instance starts from 0 before the stream is read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_type = field.int32_value;
			field = m_field_list[1];
			script_degree = field.int32_value;
			field = m_field_list[2];
			times = field.int32_value;
		}
	}
}
