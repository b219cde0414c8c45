/*
 * Pooled two-slot message with an int32 type in slot 0 and a nested ProtoThreeObj in slot 1. The
 * nested object is owned by the message: reset reuses or recreates it, and Deserialize disposes it
 * and adopts the one read from the stream.
 */
namespace Proto {
	/// <summary>
	/// size:2
	/// 婚礼广播回复
	/// </summary>
	public class Proto50101413:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 广播类型：1：婚礼祝词 2：弹幕
	/// </summary>
	public int type;
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	public Proto50101413 () {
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
		if (other_info != null) { other_info.reset();
		} else { other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		// reset leaves slot 1 pointing at the same other_info instance that Serialize assigns
		// again before writing.
		field.object_value = other_info;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101413>("Proto50101413", this);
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
		// Without this Dispose, the replaced nested object would never be recycled. Clearing slot
		// 1 afterwards leaves other_info as the only reference to the object read.
		if (other_info != null) other_info.Dispose();
		other_info = field.object_value as ProtoThreeObj;
		field.object_value = null;
	}
	} // Proto50101413
} // namespace Proto
