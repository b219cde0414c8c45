/*
 * Pooled message with one int32 slot: Serialize copies state into slot 0 before writing,
 * Deserialize resets, reads the stream and copies slot 0 back into state, and Dispose recycles the
 * instance through the factory.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 确定副本是否存在 来自66 (Proto61201101)
	/// </summary>
	public class Proto10100420:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 1:可以&#160;2:不可以
	/// </summary>
	public int state;
	public Proto10100420 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		state = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10100420>("Proto10100420", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = state;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		// Resetting first means a reused instance drops its earlier state before the stream is
		// read.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		state = field.int32_value;
	}
	} // Proto10100420
} // namespace Proto
