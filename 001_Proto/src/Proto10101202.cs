/*
 * Moves a 64-bit target_role_id in slot 0 and an int32 target_cur_rank in slot 1 between public
 * fields and the inherited field list. Serialize stages both and then writes. Deserialize resets,
 * reads and copies both back.
 */
namespace Proto {
	public class Proto10101202 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long target_role_id = 0;
		public int target_cur_rank = 0;
		public Proto10101202()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 gets type code 2 and its int64 value, and slot 1 gets type code 1 and its
			// int32 value, matching the widths of the two public fields.
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			target_role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			target_cur_rank = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101202>("Proto10101202", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = target_role_id;
			m_field_list[1].int32_value = target_cur_rank;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			target_role_id = field.int64_value;
			field = m_field_list[1];
			target_cur_rank = field.int32_value;
		}
	}
}
