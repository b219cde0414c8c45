/*
 * Carries four int32 values, left_time, cur, total and percent, in slots 0 to 3, all with type
 * code 1. reset zeroes each slot and its field. Serialize copies the fields in that order before
 * the base writes, and Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
	public class Proto50400851:ProtoMessage,IDisposable, IObjectInPool
	{
		public int left_time;
		public int cur;
		public int total;
		public int percent;
		public Proto50400851():base()
		{
			// One slot per field; reset and both copy methods index 0 to 3, so adding a field
			// means raising this count and extending all three.
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 1;
			node.int32_value = 0;
			this.left_time = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.cur = 0;
			node = m_field_list[2];
			node.field_type = 1;
			node.int32_value = 0;
			this.total = 0;
			node = m_field_list[3];
			node.field_type = 1;
			node.int32_value = 0;
			this.percent = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400851>("Proto50400851",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.left_time;
			m_field_list[1].int32_value = this.cur;
			m_field_list[2].int32_value = this.total;
			m_field_list[3].int32_value = this.percent;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.left_time = node.int32_value;
			node = m_field_list[1];
			this.cur = node.int32_value;
			node = m_field_list[2];
			this.total = node.int32_value;
			node = m_field_list[3];
			this.percent = node.int32_value;
		}
	}
}
