/*
 * Two-slot pooled message carrying an int32 type in slot 0 and a nested ProtoThreeObj in slot 1.
 * reset types both slots and points slot 1 at the current other_info. Serialize copies the fields
 * into the slots before writing. Deserialize reads the stream, then moves the nested object out of
 * slot 1 into other_info.
 */
namespace Proto {
	/// <summary>
	/// size:2
	/// 婚礼广播请求
	/// </summary>
	public class Proto10101413:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 类型：1：婚礼祝词 2：弹幕
	/// </summary>
	public int type;
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	public Proto10101413 () {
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
		field.field_type = ProtoFieldType.FIELD_OBJECT;
		field.field_type_name = "ProtoThreeObj";
		// The held object is reused when present. The else branch covers other_info having been
		// left null by Deserialize.
		if (other_info != null) { other_info.reset();
		} else { other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = other_info;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101413>("Proto10101413", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = type;
		m_field_list[1].object_value = other_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
		field = m_field_list[1];
		// The object held before the read is recycled. Slot 1 is then cleared so only other_info
		// references the result.
		if (other_info != null) other_info.Dispose();
		other_info = field.object_value as ProtoThreeObj;
		field.object_value = null;
	}
	} // Proto10101413
} // namespace Proto
