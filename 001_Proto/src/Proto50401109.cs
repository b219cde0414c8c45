/*
 * Message holding one int32 ret in ProtoField slot 0. Serialize copies ret into the slot before
 * serialize_stream. Deserialize resets the slot to 0, lets unserialize_stream fill it, then copies
 * it back.
 */
using System;

namespace Proto
{
	public class Proto50401109 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int ret = 0;
		
		public Proto50401109()
			:base()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			ret = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50401109", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ret = field.int32_value;
		}
	}
}
