/*
 * Single-integer message carrying is_auto in slot 0 of the field list. Serialize copies it into
 * the slot and writes it, and Deserialize resets it to 0, decodes it and reads it back. Dispose
 * returns the instance to ProtoFactory.
 */
namespace Proto {
	public class Proto80101021 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int is_auto;
		
		public Proto80101021() {
			m_field_size = 1;
			init_fields();
			reset();
		}		
		
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1; // base type
			field.int32_value = 0;
			is_auto = 0;
		}
		
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto80101021>("Proto80101021", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = is_auto;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream) {
			// Because reset runs first, is_auto reads back as 0 if the stream leaves the slot
			// untouched.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_auto = field.int32_value;
		}
	}
}
