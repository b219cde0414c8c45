/*
 * Pooled six-slot message: wedding_type (int32), a nested ProtoThreeObj, then an int64 id and a
 * string name for the lead party and for the teamer party. reset fixes each slot's type and zeroes
 * or empties both the slot and its public field. Serialize copies the public fields into their
 * slots and hands them to serialize_stream. Deserialize resets, reads, then copies each slot back.
 * The nested object is moved rather than copied: the old one is disposed and the slot is cleared.
 */
namespace Proto {
	/// <summary>
	/// size:6
	/// 婚宴预约检测
	/// </summary>
	public class Proto10101420:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 婚礼类型
	/// </summary>
	public int wedding_type;
	/// <summary>
	/// The nested object is created through the factory rather than with new, and Deserialize
	/// disposes it when it is replaced.
	/// </summary>
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	/// <summary>
	/// 发链方ID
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
	public Proto10101420 () {
		m_field_size = 6;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		wedding_type = 0;
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_OBJECT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) { other_info.reset();
		} else { other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = other_info;
		field = m_field_list[2];
		field.field_type = ProtoFieldType.FIELD_INT64;
		field.int64_value = 0;
		lead_id = 0;
		field = m_field_list[3];
		field.field_type = ProtoFieldType.FIELD_STRING;
		// Strings are reset to empty rather than null, so both name fields are non-null after
		// reset.
		field.string_value = ""; 
		lead_name = "";
		field = m_field_list[4];
		field.field_type = ProtoFieldType.FIELD_INT64;
		field.int64_value = 0;
		teamer_id = 0;
		field = m_field_list[5];
		field.field_type = ProtoFieldType.FIELD_STRING;
		field.string_value = ""; 
		teamer_name = "";
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10101420>("Proto10101420", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = wedding_type;
		m_field_list[1].object_value = other_info;
		m_field_list[2].int64_value = lead_id;
		m_field_list[3].string_value = lead_name;
		m_field_list[4].int64_value = teamer_id;
		m_field_list[5].string_value = teamer_name;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		wedding_type = field.int32_value;
		field = m_field_list[1];
		// If slot 1 does not hold a ProtoThreeObj after the read, other_info becomes null and the
		// next reset creates a fresh one.
		if (other_info != null) other_info.Dispose();
		other_info = field.object_value as ProtoThreeObj;
		field.object_value = null;
		field = m_field_list[2];
		lead_id = field.int64_value;
		field = m_field_list[3];
		lead_name = field.string_value;
		field = m_field_list[4];
		teamer_id = field.int64_value;
		field = m_field_list[5];
		teamer_name = field.string_value;
	}
	} // Proto10101420
} // namespace Proto
