/*
 * Moves two int32 values, is_battle in slot 0 and ser_type in slot 1, between public fields and
 * the inherited field list. Serialize stages both and then writes. Deserialize resets, reads and
 * copies both back.
 */
namespace Proto {
	public class Proto51400909 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_battle = 0;
		public int ser_type = 0;
		public Proto51400909()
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
			is_battle = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			ser_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400909>("Proto51400909", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_battle;
			m_field_list[1].int32_value = ser_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first keeps a value that the stream does not supply at 0 rather than
			// leaving it from this instance's earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_battle = field.int32_value;
			field = m_field_list[1];
			ser_type = field.int32_value;
		}
	}
}
