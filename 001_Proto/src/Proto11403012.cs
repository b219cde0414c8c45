/*
 * Message holding one int32 treasure_value in ProtoField slot 0. Serialize copies it into the slot
 * before serialize_stream. Deserialize zeroes the slot via reset, lets unserialize_stream fill it,
 * then reads it back.
 */
using System;

namespace Proto
{
	public class Proto11403012 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int treasure_value = 0;
		
		public Proto11403012()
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
			treasure_value = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403012", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = treasure_value;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			treasure_value = field.int32_value;
		}
	}
}
