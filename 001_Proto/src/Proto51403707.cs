/*
 * Holds two int32 values, skill_id in slot 0 and skill_lvl in slot 1. Serialize copies them into
 * their slots and writes; Deserialize resets, reads, then copies them back; Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403707 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int skill_id;
		public int skill_lvl;
		public Proto51403707()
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
			this.skill_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.skill_lvl = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403707>("Proto51403707",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			// These slot indices must match reset and Deserialize, or the two values swap.
			m_field_list[0].int32_value = this.skill_id;
			m_field_list[1].int32_value = this.skill_lvl;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.skill_id = field.int32_value;
			field = m_field_list[1];
			this.skill_lvl = field.int32_value;
		}
	}
}
