/*
 * Pooled message with two int32 slots, type in slot 0 and other_info in slot 1. reset, Serialize
 * and Deserialize must use the same slot indexes or values land in the wrong field.
 */
namespace Proto {
	/// <summary>
	/// size:2
	/// 婚宴进行状态改变
	/// </summary>
	public class Proto10101414:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 广播类型
	/// </summary>
	public int type;
	/// <summary>
	/// 携带信息
	/// </summary>
	public int other_info;
	/// <summary>
	/// m_field_size is set before init_fields and reset run, because reset indexes slots 0 and 1.
	/// </summary>
	public Proto10101414 () {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		type = 0;
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		other_info = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101414>("Proto10101414", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = type;
		m_field_list[1].int32_value = other_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
		field = m_field_list[1];
		other_info = field.int32_value;
	}
	} // Proto10101414
} // namespace Proto
