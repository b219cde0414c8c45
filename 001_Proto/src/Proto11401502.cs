/*
 * Pooled message with two int32 fields, take_type and pack_index, in slots 0 and 1; Dispose passes
 * it to ProtoFactory for reuse.
 */
using System;

namespace Proto
{
	public class Proto11401502 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int take_type;
		public int pack_index;
		public Proto11401502()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Sets type code 1 and zeroes each slot along with its public field; the constructor and
		/// Deserialize both call it so every use starts from zero.
		/// </summary>
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			take_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pack_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401502", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = take_type;
			m_field_list[1].int32_value = pack_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			take_type = field.int32_value;
			field = m_field_list[1];
			pack_index = field.int32_value;
		}
	}
}
