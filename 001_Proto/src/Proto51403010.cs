/*
 * Message holding one int32 transfer_id in ProtoField slot 0. Serialize copies it into the slot
 * before serialize_stream. Deserialize zeroes the slot via reset, lets unserialize_stream fill it,
 * then copies it back.
 */
using System;

namespace Proto
{
	public class Proto51403010 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int transfer_id = 0;
		
		public Proto51403010()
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
			transfer_id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403010", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = transfer_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			transfer_id = field.int32_value;
		}
	}
}
