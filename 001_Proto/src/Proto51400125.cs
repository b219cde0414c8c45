/*
 * Moves one int32, is_success, between a public field and slot 0 of the inherited field list.
 * Serialize stages it and writes. Deserialize resets, reads and copies it back. Dispose returns
 * the instance to ProtoFactory.
 */
namespace Proto {
	public class Proto51400125 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_success = 0;
		public Proto51400125()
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
			is_success = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400125>("Proto51400125", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_success;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_success = field.int32_value;
		}
	}
}
