/*
 * Pooled one-field message for state, an int32 in slot 0. Serialize copies state into the slot and
 * writes, Deserialize resets, reads and copies it back, and Dispose gives the instance to
 * ProtoFactory for reuse.
 */
using System;

namespace Proto 
{
	public class Proto51403306 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int state;

		public Proto51403306()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			state = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto51403306", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = state;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			state = field.int32_value;
		}
	}
}
