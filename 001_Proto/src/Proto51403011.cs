/*
 * Message with two int32 values, residue_time in slot 0 and treasure_size in slot 1. Serialize
 * copies both into their slots before serialize_stream. Deserialize resets, runs
 * unserialize_stream and reads both slots back.
 */
using System;

namespace Proto
{
	public class Proto51403011 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int residue_time = 0;
		public int treasure_size = 0;
		
		public Proto51403011()
			:base()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			residue_time = 0;
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			treasure_size = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403011", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = residue_time;
			m_field_list[1].int32_value = treasure_size;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing both slots first means a value the stream does not supply reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			residue_time = field.int32_value;
			field = m_field_list[1];
			treasure_size = field.int32_value;
		}
	}
}
