/*
 * Pooled message with three int32 fields, script_type, left_times and left_buy_times, in slots 0,
 * 1 and 2. Construction sets the slot count, calls init_fields and then reset, so every slot has
 * type code 1 and value 0 before use. Serialize copies the fields out, Deserialize copies them
 * back, and Dispose recycles the instance.
 */
using System;

namespace Proto
{
	public class Proto50404104 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int script_type;
		public int left_times;
		public int left_buy_times;
		public Proto50404104()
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
			left_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_buy_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50404104", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = left_times;
			m_field_list[2].int32_value = left_buy_times;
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
			left_times = field.int32_value;
			field = m_field_list[2];
			left_buy_times = field.int32_value;
		}
	}
}
