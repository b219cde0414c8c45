/*
 * Message holding one int64 role_id in ProtoField slot 0. Serialize copies role_id into the slot
 * before serialize_stream. Deserialize resets the slot to 0, lets unserialize_stream fill it, then
 * copies it back.
 */
using System;

namespace Proto
{
	public class Proto10401109 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public Int64 role_id = 0;
		
		public Proto10401109()
			:base()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_INT64;
			field.int64_value = 0;
			role_id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10401109", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
		}
	}
}
