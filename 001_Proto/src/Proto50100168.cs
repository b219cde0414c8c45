/*
 * Pooled message whose one slot carries a list of ProtoFriendList entries, marked with type code
 * 108 and the element type name. reset disposes and clears the held entries. Deserialize moves the
 * entries out of the list the slot holds after unserialize_stream and into friend_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100168 : ProtoMessage, IObjectInPool, IDisposable
	{
		public List<ProtoFriendList> friend_list = new List<ProtoFriendList>();
		public Proto50100168()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFriendList";
			// Each entry's Dispose runs before the list is emptied, so entries are released rather
			// than only unreferenced.
			if (friend_list != null && friend_list.Count > 0) {
				for (int i = 0; i < friend_list.Count; ++i) {
					friend_list[i].Dispose();
				}
				friend_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = friend_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100168", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = friend_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			// Detaching the list from the slot means the next reset points the slot back at
			// friend_list.
			field.object_value = null;
			if (field_list != null) {
				for (int i = 0; i < field_list.Count; ++i) {
					friend_list.Add(field_list[i] as ProtoFriendList);
				}
				field_list.Clear();
			}
		}
	}
}
