/*
 * Holds two int32 values, is_activa in slot 0 and ill_id in slot 1. Serialize copies them into
 * their slots and writes; Deserialize resets, reads, then copies them back; Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403504 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_activa;
		public int ill_id;
		public Proto51403504()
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
			this.is_activa = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403504>("Proto51403504",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// is_activa occupies slot 0 and ill_id slot 1; reset and Deserialize use the same
			// mapping.
			m_field_list[0].int32_value = this.is_activa;
			m_field_list[1].int32_value = this.ill_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.is_activa = field.int32_value;
			field = m_field_list[1];
			this.ill_id = field.int32_value;
		}
	}
}
