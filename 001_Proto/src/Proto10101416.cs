/*
 * Pooled message that sends two int32 values, id in slot 0 and label_id in slot 1, through the
 * slot list it inherits from ProtoMessage.
 */
namespace Proto {
	/// <summary>
	/// size:2
	/// 采集请求
	/// </summary>
	public class Proto10101416:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 唯一ID
	/// </summary>
	public int id;
	/// <summary>
	/// 标识ID
	/// </summary>
	public int label_id;
	public Proto10101416 () {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		id = 0;
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		label_id = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101416>("Proto10101416", this);
	}
	/// <summary>
	/// Slots are refreshed from the public fields on every call, so values assigned after
	/// construction or reset are what gets written. For example, id = 5 and label_id = 3 put 5 in
	/// slot 0 and 3 in slot 1.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = label_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		id = field.int32_value;
		field = m_field_list[1];
		label_id = field.int32_value;
	}
	} // Proto10101416
} // namespace Proto
