/*
 * Holds one int32, is_evolution, in slot 0. Serialize fills the slot before writing, Deserialize
 * resets and then reads it, and Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403502 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_evolution;
		public Proto51403502()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_evolution = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403502>("Proto51403502",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_evolution;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means an unset slot reads as 0 rather than a stale value.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.is_evolution = field.int32_value;
		}
	}
}
