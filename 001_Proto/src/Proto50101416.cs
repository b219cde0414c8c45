/*
 * Pooled three-slot message returning id, label_id and a status code as int32 values in slots 0, 1
 * and 2.
 */
namespace Proto {
	/// <summary>
	/// size:3
	/// 采集请求回复
	/// </summary>
	public class Proto50101416:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 唯一ID
	/// </summary>
	public int id;
	/// <summary>
	/// 标识ID
	/// </summary>
	public int label_id;
	/// <summary>
	/// 0通过 1无此标识id 2id不符
	/// </summary>
	public int status;
	public Proto50101416 () {
		m_field_size = 3;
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
		field = m_field_list[2];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		// A reset message reports status 0, the same value the field comment gives for a passed
		// check. A zeroed instance therefore cannot be told apart from a success by status alone.
		status = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101416>("Proto50101416", this);
	}
	/// <summary>
	/// For example, id 7, label_id 2 and status 1 are written as slot values 7, 2 and 1 in that
	/// index order.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = label_id;
		m_field_list[2].int32_value = status;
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
		field = m_field_list[2];
		status = field.int32_value;
	}
	} // Proto50101416
} // namespace Proto
