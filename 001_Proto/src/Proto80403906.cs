/*
 * Holds six int32 values in slots 0 to 5, in declaration order from anger_point to left_time.
 * Serialize copies each member into its slot and writes the stream. Deserialize resets every slot
 * to 0, reads, then copies the slots back. Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto80403906 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int anger_point;
		public int anger_max;
		public int total_count;
		public int chall_count;
		public int type;
		public int left_time;
		public Proto80403906()
		{
			// Six slots, one per member; adding a member means raising this count and extending
			// reset, Serialize and Deserialize with the same index.
			m_field_size = 6;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			// Every slot gets type code 1, the int32_value form, and is zeroed along with its
			// member.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.anger_point = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.anger_max = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.total_count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.chall_count = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.left_time = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80403906>("Proto80403906",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.anger_point;
			m_field_list[1].int32_value = this.anger_max;
			m_field_list[2].int32_value = this.total_count;
			m_field_list[3].int32_value = this.chall_count;
			m_field_list[4].int32_value = this.type;
			m_field_list[5].int32_value = this.left_time;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means any slot the stream leaves unset reads back as 0 instead of a
			// value from a reused instance.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.anger_point = field.int32_value;
			field = m_field_list[1];
			this.anger_max = field.int32_value;
			field = m_field_list[2];
			this.total_count = field.int32_value;
			field = m_field_list[3];
			this.chall_count = field.int32_value;
			field = m_field_list[4];
			this.type = field.int32_value;
			field = m_field_list[5];
			this.left_time = field.int32_value;
		}
	}
}
