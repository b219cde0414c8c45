/*
 * Pooled one-field message carrying is_max_rewards as an int32 in slot 0. Serialize writes it out
 * through the base stream, Deserialize reads it back after a reset that zeros it, and Dispose
 * returns the instance to ProtoFactory for reuse.
 */
using System;

namespace Proto 
{
	public class Proto50103402 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int is_max_rewards;

		public Proto50103402()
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
			is_max_rewards = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto50103402", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = is_max_rewards;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			is_max_rewards = field.int32_value;
		}
	}
}
