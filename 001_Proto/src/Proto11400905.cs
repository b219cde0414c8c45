/*
 * Holds a single int32 ser_type in slot 0 of the inherited field list. Serialize copies the field
 * in before writing. Deserialize resets it to 0, reads the stream and copies the slot out. Dispose
 * recycles through ProtoFactory.
 */
namespace Proto {
	public class Proto11400905 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ser_type = 0;
		public Proto11400905()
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
			ser_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400905>("Proto11400905", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ser_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ser_type = field.int32_value;
		}
	}
}
