/*
 * Pooled five-slot message holding a list of ProtoWedLabel items, three int32 levels and a nested
 * ProtoThreeObj. The message owns the list items and the nested object. reset disposes every list
 * item and reuses or recreates the nested object. Deserialize moves the items read into the slot's
 * list over to label_list and takes over the slot's nested object. Serialize points slot 0 back at
 * label_list each time, because Deserialize leaves that slot null.
 */
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// size:5
	/// 请求婚宴场景信息
	/// </summary>
	public class Proto50101415:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 采光标识
	/// </summary>
	public List<ProtoWedLabel> label_list = new List<ProtoWedLabel>();
	/// <summary>
	/// 戒指等级
	/// </summary>
	public int ring_level;
	/// <summary>
	/// 系统等级
	/// </summary>
	public int sys_level;
	/// <summary>
	/// 婚礼树等级
	/// </summary>
	public int tree_level;
	/// <summary>
	/// 其他信息
	/// </summary>
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	public Proto50101415 () {
		m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
	    field.field_type = ProtoFieldType.FIELD_LIST_OBJECT;
		field.field_type_name = "ProtoWedLabel";
		// Each item is disposed before the list is emptied. For example, three labels mean three
		// Dispose calls, then Clear.
		if (label_list != null && label_list.Count > 0) {
		for (int i=0; i<label_list.Count; i++) {
		label_list[i].Dispose();
		}
		label_list.Clear(); }
		// After Deserialize the slot is null, so it is pointed back at label_list. If the slot
		// already holds a list, that list is only emptied and its items are not disposed here.
		if (field.object_value == null) { field.object_value = label_list;
		} else { (field.object_value as System.Collections.IList).Clear(); }
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		ring_level = 0;
		field = m_field_list[2];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		sys_level = 0;
		field = m_field_list[3];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		tree_level = 0;
		field = m_field_list[4];
		field.field_type = ProtoFieldType.FIELD_OBJECT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) { other_info.reset();
		} else { other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		field.object_value = other_info;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101415>("Proto50101415", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = label_list;
		m_field_list[1].int32_value = ring_level;
		m_field_list[2].int32_value = sys_level;
		m_field_list[3].int32_value = tree_level;
		m_field_list[4].object_value = other_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list_value = null;
		field = m_field_list[0];
		list_value = field.object_value as System.Collections.IList;
	    field.object_value = null;
		// Items move one by one into label_list, and the source list is cleared, so label_list
		// alone holds them. A null slot leaves label_list empty.
		if (list_value != null) { for(int i=0; i<list_value.Count; i++) { 
		label_list.Add(list_value[i] as ProtoWedLabel); }
		list_value.Clear(); }
		field = m_field_list[1];
		ring_level = field.int32_value;
		field = m_field_list[2];
		sys_level = field.int32_value;
		field = m_field_list[3];
		tree_level = field.int32_value;
		field = m_field_list[4];
		if (other_info != null) other_info.Dispose();
		other_info = field.object_value as ProtoThreeObj;
		field.object_value = null;
	}
	} // Proto50101415
} // namespace Proto
