/*
 * Pooled message with two int32 fields, left_sec in slot 0 and scene_id in slot 1. Serialize
 * copies both into their slots before writing, Deserialize resets and copies them back after
 * reading, and Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto 
{
	public class Proto80401034 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int left_sec;
		public int scene_id;

		public Proto80401034()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			left_sec = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto80401034", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = left_sec;
			m_field_list[1].int32_value = scene_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first keeps values from the previous use of this pooled instance out.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			left_sec = field.int32_value;
			
			field = m_field_list[1];

			scene_id = field.int32_value;
		}
	}
}
