/*
 * Carries two nested ProtoRoleInfo objects, first_role and second_role, in slots 0 and 1, plus
 * int32 left_time and is_first in slots 2 and 3 of a pooled message. Each nested object is created
 * through ProtoFactory at construction, then reset in place and bound to its slot by reset.
 * Deserialize replaces each one with the object the reader left in that slot.
 */
using System;

namespace Proto
{
	public class Proto80400351: ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoRoleInfo first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public ProtoRoleInfo second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public int left_time;
		public int is_first;

		public Proto80400351()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 8;
			m_field_list[0].field_type_name = "ProtoRoleInfo";
			if(first_role != null)
			{
				first_role.reset();
			}
			else
			{
				first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			m_field_list[0].object_value = first_role;
			m_field_list[1].field_type = 8;
			m_field_list[1].field_type_name = "ProtoRoleInfo";
			if(second_role != null)
			{
				second_role.reset();
			}
			else
			{
				second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			m_field_list[1].object_value = second_role;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			left_time = 0;
			m_field_list[3].field_type = 1;
			m_field_list[3].int32_value = 0;
			is_first = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400351", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = first_role;
			m_field_list[1].object_value = second_role;
			m_field_list[2].int32_value = left_time;
			m_field_list[3].int32_value = is_first;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The current role is returned through Dispose before being replaced; if the slot
			// holds no ProtoRoleInfo, first_role becomes null and the next reset creates a new
			// one.
			if(first_role != null)
			{
				first_role.Dispose();
			}
			first_role = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			field = m_field_list[1];
			if(second_role != null)
			{
				second_role.Dispose();
			}
			second_role = field.object_value as ProtoRoleInfo;
			// Both slots are nulled after the swap, so the next reset rebinds the roles the fields
			// then hold.
			field.object_value = null;
			field = m_field_list[2];
			left_time = field.int32_value;
			field = m_field_list[3];
			is_first = field.int32_value;
		}

	}
}
