/*
 * Holds one int32, ill_id, in slot 0. Values travel member to slot to stream on Serialize and back
 * on Deserialize, and Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto11403505 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ill_id;
		public Proto11403505()
		{
			m_field_size = 1;
			init_fields();
			// reset indexes m_field_list, so it has to run after init_fields; m_field_size matches
			// the single slot used.
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403505>("Proto11403505",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.ill_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.ill_id = field.int32_value;
		}
	}
}
