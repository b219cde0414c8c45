/*
 * Holds two int32 values, spoor_id in slot 0 and wear_on in slot 1. Serialize copies them into
 * their slots and writes; Deserialize resets, reads, then copies them back; Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403515 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int spoor_id;
		public int wear_on;
		public Proto51403515()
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
			this.spoor_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.wear_on = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403515>("Proto51403515",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 is spoor_id and slot 1 is wear_on, the same mapping reset and Deserialize
			// use.
			m_field_list[0].int32_value = this.spoor_id;
			m_field_list[1].int32_value = this.wear_on;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.spoor_id = field.int32_value;
			field = m_field_list[1];
			this.wear_on = field.int32_value;
		}
	}
}
