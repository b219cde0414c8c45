/*
 * Describes a league applicant as a pooled message of ten values: one long id, one string name and
 * eight ints. Each public field mirrors one slot of the ProtoMessage base by index, and reset
 * fixes each slot's type code and its zero or empty value. Serialize copies the fields into the
 * slots and calls serialize_stream. Deserialize resets, calls unserialize_stream and copies the
 * slots back. A field's index must be the same in reset, Serialize and Deserialize.
 */
using System;

namespace Proto
{
	public class ProtoLeagueApply : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_index;
		public int vip_type;
		public int role_sex;
		public string role_name = "";
		public int role_lvl;
		public int role_career;
		public int role_force;
		public int online_flag;
		public int label;
		public int profession;
		public  ProtoLeagueApply()
		{
			// Ten slots, indexes 0 to 9; adding a field means raising this count and using the
			// same new index in all three methods.
			m_field_size = 10;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			// Slot 0 is the only 64-bit slot here, typed 2 and read through int64_value.
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			role_index = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			vip_type = 0;
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_sex = 0;
			 _proto_field = m_field_list[(3)];
			// Slot 3 is the string slot; both it and role_name start empty, not null.
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			role_name = "";
			 _proto_field = m_field_list[(4)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_lvl = 0;
			 _proto_field = m_field_list[(5)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_career = 0;
			 _proto_field = m_field_list[(6)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_force = 0;
			 _proto_field = m_field_list[(7)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			online_flag = 0;
			 _proto_field = m_field_list[(8)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			label = 0;
			 _proto_field = m_field_list[(9)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			profession = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueApply", this);
		}
		/// <summary>
		/// Writes the current field values; between calls the slots keep whatever the last
		/// Serialize or Deserialize left in them.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int64_value = role_index;
			m_field_list[(1)].int32_value = vip_type;
			m_field_list[(2)].int32_value = role_sex;
			m_field_list[(3)].string_value = role_name;
			m_field_list[(4)].int32_value = role_lvl;
			m_field_list[(5)].int32_value = role_career;
			m_field_list[(6)].int32_value = role_force;
			m_field_list[(7)].int32_value = online_flag;
			m_field_list[(8)].int32_value = label;
			m_field_list[(9)].int32_value = profession;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so slots the stream leaves unset come back as zero or empty on a reused
			// pooled instance.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			role_index = _proto_field.int64_value;
			_proto_field = m_field_list[(1)];
			vip_type = _proto_field.int32_value;
			_proto_field = m_field_list[(2)];
			role_sex = _proto_field.int32_value;
			_proto_field = m_field_list[(3)];
			role_name = _proto_field.string_value;
			_proto_field = m_field_list[(4)];
			role_lvl = _proto_field.int32_value;
			_proto_field = m_field_list[(5)];
			role_career = _proto_field.int32_value;
			_proto_field = m_field_list[(6)];
			role_force = _proto_field.int32_value;
			_proto_field = m_field_list[(7)];
			online_flag = _proto_field.int32_value;
			_proto_field = m_field_list[(8)];
			label = _proto_field.int32_value;
			_proto_field = m_field_list[(9)];
			profession = _proto_field.int32_value;
		}
	}
}
