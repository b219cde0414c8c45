/*
 * Pooled one-slot message that sends a single int32 type code in slot 0. reset leaves it at 0,
 * which is neither of the two listed codes.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 婚宴奖励
	/// </summary>
	public class Proto10102010:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 类型 1：称号奖励 2：排名奖励
	/// </summary>
	public int type;
	public Proto10102010 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		type = 0;
	} 
    public void Dispose() {
		// Recycles this instance through the factory under the key "Proto10102010", the same
		// string as the class name.
		ProtoFactory.Instance().recycle_instance<Proto10102010>("Proto10102010", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
	}
	} // Proto10102010
} // namespace Proto
