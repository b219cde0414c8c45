/*
 * Moves one 64-bit role_id between a public field and slot 0 of the inherited field list.
 * Serialize copies the field into the slot and then writes. Deserialize resets, reads the stream
 * and copies slot 0 back. Dispose hands the instance to ProtoFactory's recycler.
 */
namespace Proto {
	public class Proto10100009 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id = 0;
		public Proto10100009()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100009>("Proto10100009", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
		}
	}
}
