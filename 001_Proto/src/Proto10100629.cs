/*
 * Moves two int32 values, index in slot 0 and item_id in slot 1, between public fields and the
 * inherited field list. Serialize stages both and then writes. Deserialize resets, reads and
 * copies both back.
 */
namespace Proto {
	public class Proto10100629 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int index = 0;
		public int item_id = 0;
		public Proto10100629()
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
			index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100629>("Proto10100629", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			m_field_list[1].int32_value = item_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means that a slot the stream leaves untouched reads back as 0, not as
			// a value from this instance's earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
		}
	}
}
