/*
 * Pooled seven-slot message: int32 wedding_type and is_ok in slots 0 and 1, and a nested
 * ProtoThreeObj in slot 2. Slots 3 to 6 hold an int64 id and a string name for each of two
 * parties. Serialize copies fields into slots. Deserialize resets, reads and copies back, moving
 * the nested object out of its slot instead of copying it.
 */
namespace Proto {
	/// <summary>
	/// size:7
	/// 婚宴预约核查回复
	/// </summary>
	public class Proto50101420:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 婚礼类型
	/// </summary>
	public int wedding_type;
	/// <summary>
	/// 添加结果
	/// </summary>
	public int is_ok;
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	/// <summary>
	/// 发连方ID
	/// </summary>
	public long lead_id;
	/// <summary>
	/// 发链方昵称
	/// </summary>
	public string lead_name = "";
	/// <summary>
	/// 接链方ID
	/// </summary>
	public long teamer_id;
	/// <summary>
	/// 接链方昵称
	/// </summary>
	public string teamer_name = "";
	public Proto50101420 () {
		m_field_size = 7;
		init_fields();
		reset();
	}
	/// <summary>
	/// Each slot's field_type is set along with its value, so every slot is typed again even on a
	/// pooled instance whose slots were used before.
	/// </summary>
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		wedding_type = 0;
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		is_ok = 0;
		field = m_field_list[2];
		field.field_type = ProtoFieldType.FIELD_OBJECT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) { other_info.reset();
		} else { other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = other_info;
		field = m_field_list[3];
		field.field_type = ProtoFieldType.FIELD_INT64;
		field.int64_value = 0;
		lead_id = 0;
		field = m_field_list[4];
		field.field_type = ProtoFieldType.FIELD_STRING;
		field.string_value = ""; 
		lead_name = "";
		field = m_field_list[5];
		field.field_type = ProtoFieldType.FIELD_INT64;
		field.int64_value = 0;
		teamer_id = 0;
		field = m_field_list[6];
		field.field_type = ProtoFieldType.FIELD_STRING;
		field.string_value = ""; 
		teamer_name = "";
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101420>("Proto50101420", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = wedding_type;
		m_field_list[1].int32_value = is_ok;
		m_field_list[2].object_value = other_info;
		m_field_list[3].int64_value = lead_id;
		m_field_list[4].string_value = lead_name;
		m_field_list[5].int64_value = teamer_id;
		m_field_list[6].string_value = teamer_name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		wedding_type = field.int32_value;
		field = m_field_list[1];
		is_ok = field.int32_value;
		field = m_field_list[2];
		// The nested object held before the read is recycled, then other_info takes the slot's
		// object. If that object is not a ProtoThreeObj, other_info becomes null until the next
		// reset creates one.
		if (other_info != null) other_info.Dispose();
		other_info = field.object_value as ProtoThreeObj;
		field.object_value = null;
		field = m_field_list[3];
		lead_id = field.int64_value;
		field = m_field_list[4];
		// The strings are taken as read from the slots, which reset had set to empty beforehand.
		lead_name = field.string_value;
		field = m_field_list[5];
		teamer_id = field.int64_value;
		field = m_field_list[6];
		teamer_name = field.string_value;
	}
	} // Proto50101420
} // namespace Proto
