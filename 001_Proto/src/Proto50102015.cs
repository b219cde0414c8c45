/*
 * Pooled one-slot message holding a list of int32 ids. Unlike the object lists elsewhere, its
 * items need no disposal. Deserialize takes the slot's list object itself as activity_set instead
 * of copying items into the existing list.
 */
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// size:1
	/// 上线推送情缘系统
	/// </summary>
	public class Proto50102015:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 活动开启id集
	/// </summary>
	public List<int> activity_set = new List<int>();
	public Proto50102015 () {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_LIST_INT32;
		activity_set.Clear();
		if (field.object_value == null) {
		field.object_value = activity_set;
		} else {
		(field.object_value as System.Collections.IList).Clear(); }
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50102015>("Proto50102015", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = activity_set;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		// activity_set now refers to the list found in slot 0 after the read. The slot is cleared
		// so the next reset points it at activity_set again.
		activity_set = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
	}
	} // Proto50102015
} // namespace Proto
