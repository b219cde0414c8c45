/*
 * Holds one int32, index, in slot 0. Serialize fills the slot before writing, Deserialize reads it
 * after a reset, and Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto11403508 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int index;
		public Proto11403508()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			// Type code 1 pairs this slot with int32_value, which Serialize and Deserialize both
			// use.
			field.int32_value = 0;
			this.index = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403508>("Proto11403508",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
		}
	}
}
