/*
 * Moves two int32 values, pack_index in slot 0 and item_number in slot 1, between public fields
 * and the inherited field list. Serialize stages both and then writes. Deserialize resets, reads
 * and copies both back.
 */
namespace Proto {
	public class Proto11402901 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int pack_index = 0;
		public int item_number = 0;
		public Proto11402901()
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
			pack_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_number = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11402901>("Proto11402901", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pack_index;
			m_field_list[1].int32_value = item_number;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first keeps a value that the stream does not supply at 0 instead of
			// leaving it from this instance's earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pack_index = field.int32_value;
			field = m_field_list[1];
			item_number = field.int32_value;
		}
	}
}
