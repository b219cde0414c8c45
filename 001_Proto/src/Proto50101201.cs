/*
 * Carries a ProtoAreaRole list in slot 0 followed by five int32 counters in slots 1 to 5. reset
 * disposes held entries and zeroes the counters. Serialize stages the list reference and the
 * counters before writing. Deserialize resets, reads, moves the read entries into target_list and
 * copies the counters back.
 */
namespace Proto {
	public class Proto50101201 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int cur_left_times = 0;
		public int cur_buy_times = 0;
		public int cur_can_buy_times = 0;
		public int reward_state = 0;
		public int list_cd = 0;
		public System.Collections.Generic.List<ProtoAreaRole> target_list = new System.Collections.Generic.List<ProtoAreaRole>();
		public Proto50101201()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 gets type code 108 with the element type name. Any ProtoAreaRole entries
			// still held are disposed and cleared before the slot is rebound.
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoAreaRole";
			if (target_list != null && target_list.Count > 0) {
				for (int i = 0; i < target_list.Count; i++) {
					target_list[i].Dispose();
				}
				target_list.Clear();
			}
			// The slot is bound to target_list only when it holds nothing; otherwise the list
			// already there is cleared in place.
			if (field.object_value == null) {
				field.object_value = target_list;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			// Slots 1 to 5 follow the declaration order of the five int counters: cur_left_times,
			// cur_buy_times, cur_can_buy_times, reward_state, list_cd.
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			cur_left_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cur_buy_times = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			cur_can_buy_times = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			reward_state = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			list_cd = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101201>("Proto50101201", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = target_list;
			m_field_list[1].int32_value = cur_left_times;
			m_field_list[2].int32_value = cur_buy_times;
			m_field_list[3].int32_value = cur_can_buy_times;
			m_field_list[4].int32_value = reward_state;
			m_field_list[5].int32_value = list_cd;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// The read list's entries are appended to target_list and the read list is emptied.
			// The slot is nulled so the next reset binds it to target_list again.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					target_list.Add(list[i] as ProtoAreaRole);
				}
				list.Clear();
			}
			// The counters are read back from slots 1 to 5 in the same order Serialize stages
			// them.
			field = m_field_list[1];
			cur_left_times = field.int32_value;
			field = m_field_list[2];
			cur_buy_times = field.int32_value;
			field = m_field_list[3];
			cur_can_buy_times = field.int32_value;
			field = m_field_list[4];
			reward_state = field.int32_value;
			field = m_field_list[5];
			list_cd = field.int32_value;
		}
	}
}
