/*
 * Moves one string, name, between a public field and slot 0 of the inherited field list. Serialize
 * stages the field and then writes. Deserialize resets, reads and copies the slot back. Dispose
 * returns the instance through ProtoFactory.recycle_instance.
 */
namespace Proto {
	public class Proto10100607 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string name = "";
		public Proto10100607()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100607>("Proto10100607", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			name = field.string_value;
		}
	}
}
