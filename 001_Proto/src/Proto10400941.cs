/*
 * Pooled one-slot message carrying select_id as an int32 in slot 0. It follows the usual pattern:
 * reset, copy in on Serialize, copy out on Deserialize.
 */
namespace Proto {
	/// <summary>
	/// size:1
	/// 菜谱操作
	/// </summary>
	public class Proto10400941:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 所选步骤id
	/// </summary>
	public int select_id;
	public Proto10400941 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		select_id = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10400941>("Proto10400941", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = select_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		// Resetting before the read means a pooled instance reused for a new message starts from
		// select_id 0, not its previous value.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		select_id = field.int32_value;
	}
	} // Proto10400941
} // namespace Proto
