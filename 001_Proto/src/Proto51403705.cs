/*
 * Holds three int32 values: is_upgrade in slot 0, ill_id in slot 1 and ill_lvl in slot 2.
 * Serialize copies members into slots and writes; Deserialize resets, reads, then copies slots
 * back; Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403705 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_upgrade;
		public int ill_id;
		public int ill_lvl;
		public Proto51403705()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			// is_upgrade comes first here, so slot 0 is is_upgrade, not ill_id; reset, Serialize
			// and Deserialize all follow this order.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_upgrade = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.ill_lvl = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403705>("Proto51403705",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_upgrade;
			m_field_list[1].int32_value = this.ill_id;
			m_field_list[2].int32_value = this.ill_lvl;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means an unset slot reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.is_upgrade = field.int32_value;
			field = m_field_list[1];
			this.ill_id = field.int32_value;
			field = m_field_list[2];
			this.ill_lvl = field.int32_value;
		}
	}
}
