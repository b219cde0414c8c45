/*
 * Holds two int32 values, index in slot 0 and use_num in slot 1. Serialize copies them into their
 * slots and writes; Deserialize resets, reads, then copies them back; Dispose returns the instance
 * to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403708 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int index;
		public int use_num;
		public Proto51403708()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.use_num = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403708>("Proto51403708",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.use_num;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means an unset slot reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.use_num = field.int32_value;
		}
	}
}
