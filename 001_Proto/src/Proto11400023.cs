/*
 * Pooled one-field message carrying buy_amount as an int32: Serialize copies buy_amount into slot
 * 0 and then writes the slots, Deserialize resets, reads the stream and copies slot 0 back, and
 * Dispose hands the instance to ProtoFactory for reuse.
 */
using System;

namespace Proto 
{
	public class Proto11400023 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int buy_amount;

		public Proto11400023()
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
			buy_amount = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto11400023", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = buy_amount;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			buy_amount = field.int32_value;
		}
	}
}
