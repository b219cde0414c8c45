/*
 * Pooled one-slot message carrying fashion_id as an int32 in slot 0, using the same reset,
 * Serialize, Deserialize and Dispose pattern as the other messages.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 时装染色
	/// </summary>
	public class Proto81402101:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 时装Id
	/// </summary>
	public int fashion_id;
	public Proto81402101 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		fashion_id = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81402101>("Proto81402101", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = fashion_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		// Resetting first clears any fashion_id left over from a previous use of this pooled
		// instance before the stream is read.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		fashion_id = field.int32_value;
	}
	} // Proto81402101
} // namespace Proto
