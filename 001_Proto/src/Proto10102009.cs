/*
 * Pooled one-slot message whose only value, page, travels as an int32 in slot 0 and is zero after
 * construction or reset.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 婚宴排行
	/// </summary>
	public class Proto10102009:ProtoMessage, IObjectInPool
	{
	public int page;
	public Proto10102009 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		page = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10102009>("Proto10102009", this);
	}
	/// <summary>
	/// page is copied into the slot at write time, so changes made after construction are picked
	/// up.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = page;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		page = field.int32_value;
	}
	} // Proto10102009
} // namespace Proto
