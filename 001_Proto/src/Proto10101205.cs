/*
 * Moves one int32, buy_count, between a public field and slot 0 of the inherited field list.
 * Serialize stages it and then writes. Deserialize resets, reads and copies it back. Dispose
 * returns the instance to ProtoFactory.
 */
namespace Proto {
	public class Proto10101205 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int buy_count = 0;
		public Proto10101205()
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
			buy_count = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101205>("Proto10101205", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = buy_count;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			buy_count = field.int32_value;
		}
	}
}
