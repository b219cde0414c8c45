/*
 * Carries two int32 timers in slots 0 and 1 and four nested objects in slots 2 to 5: two
 * ProtoFightPro and two ProtoRoleInfo. The nested objects come from ProtoFactory, are reset in
 * place and bound to their slots. Serialize stages all six and writes. Deserialize disposes the
 * current nested objects and adopts the ones the stream produced.
 */
namespace Proto {
	public class Proto80401201 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int left_time = 0;
		public int ready_left_time = 0;
		/// <summary>
		/// These initializers run before the constructor body, so the first reset finds all four
		/// objects present and resets them instead of creating new ones.
		/// </summary>
		public ProtoFightPro self_fight = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		public ProtoFightPro target_fight = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		public ProtoRoleInfo self_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public ProtoRoleInfo target_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public Proto80401201()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			ready_left_time = 0;
			field = m_field_list[2];
			// Type code 8 with a type name marks a single nested object. The object is reset if
			// present, created through the factory if null, and in either case bound to the slot.
			field.field_type = 8;
			field.field_type_name = "ProtoFightPro";
			if (self_fight != null) {
				self_fight.reset();
			} else {
				self_fight = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			// The slot is pointed at self_fight on every reset, because Deserialize leaves it null
			// after taking its object.
			field.object_value = self_fight;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoFightPro";
			if (target_fight != null) {
				target_fight.reset();
			} else {
				target_fight = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			field.object_value = target_fight;
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			if (self_info != null) {
				self_info.reset();
			} else {
				self_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			field.object_value = self_info;
			field = m_field_list[5];
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			if (target_info != null) {
				target_info.reset();
			} else {
				target_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			field.object_value = target_info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401201>("Proto80401201", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_time;
			m_field_list[1].int32_value = ready_left_time;
			m_field_list[2].object_value = self_fight;
			m_field_list[3].object_value = target_fight;
			m_field_list[4].object_value = self_info;
			m_field_list[5].object_value = target_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
			field = m_field_list[1];
			ready_left_time = field.int32_value;
			field = m_field_list[2];
			// The current object is disposed before being replaced by the one the stream put in
			// the slot. If that slot value is not a ProtoFightPro, self_fight becomes null, and
			// the next reset creates a fresh one.
			if (self_fight != null) {
				self_fight.Dispose();
			}
			self_fight = field.object_value as ProtoFightPro;
			// Nulling the slot leaves self_fight as the only holder here, and reset rebinds the
			// slot later.
			field.object_value = null;
			field = m_field_list[3];
			if (target_fight != null) {
				target_fight.Dispose();
			}
			target_fight = field.object_value as ProtoFightPro;
			field.object_value = null;
			field = m_field_list[4];
			if (self_info != null) {
				self_info.Dispose();
			}
			self_info = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			field = m_field_list[5];
			// The same dispose-then-adopt step as for the other three objects. target_info takes
			// the slot's ProtoRoleInfo, or null if the cast fails.
			if (target_info != null) {
				target_info.Dispose();
			}
			target_info = field.object_value as ProtoRoleInfo;
			field.object_value = null;
		}
	}
}
