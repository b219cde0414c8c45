/*
 * Two-integer message kept in slots 0 and 1 of the field list. Serialize copies script_type and
 * count into the slots before writing, and Deserialize zeroes them with reset, decodes them, then
 * copies the slot values back out. Dispose returns the instance to ProtoFactory.
 */
namespace Proto {
	public class Proto10404115 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int script_type;
		public int count;
		
		public Proto10404115() {
			m_field_size = 2;
			init_fields();
			reset();
		}		
		
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1; // base type
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[1];
			field.field_type = 1; // base type
			field.int32_value = 0;
			count = 0;
		}
		
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto10404115>("Proto10404115", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = count;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream) {
			// Because reset runs first, any slot the stream leaves untouched reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_type = field.int32_value;
			field = m_field_list[1];
			count = field.int32_value;
		}
	}
}
