/*
 * Pooled message with two int32 fields, multiple and blessing_type, in slots 0 and 1. Serialize
 * copies them into the slots and then calls serialize_stream. Deserialize zeroes everything
 * through reset before unserialize_stream, then reads each slot back into its field; Dispose
 * recycles the instance via ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto51401483 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int multiple;
		public int blessing_type;
		public Proto51401483()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			multiple = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			blessing_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401483", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = multiple;
			m_field_list[1].int32_value = blessing_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			multiple = field.int32_value;
			field = m_field_list[1];
			blessing_type = field.int32_value;
		}
	}
}
