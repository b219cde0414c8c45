/*
 * Carries two int32 lists and two int32 values. The lists sit in slots 0 and 1, and rule_id and
 * is_all_rule sit in slots 2 and 3, which is not the order they are declared in. Serialize stages
 * all four and writes. Deserialize resets, reads and copies them back.
 */
namespace Proto {
	public class Proto11400125 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int rule_id = 0;
		public int is_all_rule = 0;
		public System.Collections.Generic.List<int> material_index = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> rate_index = new System.Collections.Generic.List<int>();
		public Proto11400125()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 101;
			// The member list is emptied. If the slot holds no list yet, the member list is bound
			// to it; otherwise the list the slot already holds is emptied.
			material_index.Clear();
			if (field.object_value == null) {
				field.object_value = material_index;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 101;
			rate_index.Clear();
			if (field.object_value == null) {
				field.object_value = rate_index;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			rule_id = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_all_rule = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400125>("Proto11400125", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = material_index;
			m_field_list[1].object_value = rate_index;
			m_field_list[2].int32_value = rule_id;
			m_field_list[3].int32_value = is_all_rule;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The list is taken over by reference, not copied: material_index becomes whatever the
			// slot held, or null if that is not a List<int>. The slot is then nulled so that reset
			// can rebind it.
			material_index = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field = m_field_list[1];
			rate_index = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field = m_field_list[2];
			rule_id = field.int32_value;
			field = m_field_list[3];
			is_all_rule = field.int32_value;
		}
	}
}
