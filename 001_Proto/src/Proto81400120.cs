/*
 * Pooled message with three int32 fields, cur_hai_point, event_id and cur_finish_num, in slots 0
 * to 2. Serialize copies them into the slots before writing, and Deserialize copies them back
 * after a reset and a read.
 */
using System;

namespace Proto 
{
	public class Proto81400120 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int cur_hai_point;
		public int event_id;
		public int cur_finish_num;

		public Proto81400120()
		{
			// Three slots, to match indexes 0 to 2 used by reset, Serialize and Deserialize.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			cur_hai_point = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			event_id = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			cur_finish_num = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto81400120", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = cur_hai_point;
			m_field_list[1].int32_value = event_id;
			m_field_list[2].int32_value = cur_finish_num;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// The reset zeros all three, so a slot the read leaves untouched gives 0.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			cur_hai_point = field.int32_value;
			
			field = m_field_list[1];

			event_id = field.int32_value;
			
			field = m_field_list[2];

			cur_finish_num = field.int32_value;
		}
	}
}
