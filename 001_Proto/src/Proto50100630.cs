/*
 * Carries store_score in slot 0, a ProtoLeagueLog list in slot 1 and clear_state in slot 2; this
 * slot order differs from the declaration order. Serialize stages all three and writes.
 * Deserialize resets, reads, copies the ints and moves the list entries into donate_log.
 */
namespace Proto {
	public class Proto50100630 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int store_score = 0;
		public int clear_state = 0;
		public System.Collections.Generic.List<ProtoLeagueLog> donate_log = new System.Collections.Generic.List<ProtoLeagueLog>();
		public Proto50100630()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			store_score = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoLeagueLog";
			// Held log entries are disposed one by one before the list is cleared, so a reused
			// instance starts with an empty donate_log.
			if (donate_log != null && donate_log.Count > 0) {
				for (int i = 0; i < donate_log.Count; i++) {
					donate_log[i].Dispose();
				}
				donate_log.Clear();
			}
			// The slot is bound to donate_log only when it is empty; otherwise the list it already
			// holds is cleared in place.
			if (field.object_value == null) {
				field.object_value = donate_log;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			clear_state = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100630>("Proto50100630", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = store_score;
			m_field_list[1].object_value = donate_log;
			m_field_list[2].int32_value = clear_state;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			store_score = field.int32_value;
			field = m_field_list[1];
			// The list read from slot 1 is emptied into donate_log and the slot is nulled. Because
			// of the as cast, an element that is not a ProtoLeagueLog becomes null.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					donate_log.Add(list[i] as ProtoLeagueLog);
				}
				list.Clear();
			}
			field = m_field_list[2];
			clear_state = field.int32_value;
		}
	}
}
