/*
 * Pooled one-slot message carrying a single int32 type code in slot 0. reset sets it to 0, and the
 * code is copied between the field and the slot on write and read.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 婚宴排行领取
	/// </summary>
	public class Proto50102010:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 类型 1：称号 2：奖励
	/// </summary>
	public int type;
	public Proto50102010 () {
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
		ProtoFactory.Instance().recycle_instance<Proto50102010>("Proto50102010", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		// For example, type = 2 is placed in slot 0 as 2 just before serialize_stream runs.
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
	} // Proto50102010
} // namespace Proto
