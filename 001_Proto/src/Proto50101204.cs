/*
 * Holds one int32 ret in slot 0 of the inherited field list. Serialize copies it in before
 * writing. Deserialize zeroes it, reads the stream and copies the slot out. Dispose recycles
 * through ProtoFactory.
 */
namespace Proto {
	public class Proto50101204 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ret = 0;
		public Proto50101204()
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
			ret = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101204>("Proto50101204", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ret = field.int32_value;
		}
	}
}
