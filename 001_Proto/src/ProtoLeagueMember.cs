/*
 * Describes one league member as a pooled message with twelve values: a long index, a name string
 * and ten ints. The values live twice, in the public fields and in the ProtoMessage slot list, and
 * are copied between the two only inside Serialize and Deserialize. Reset sets each slot's type
 * code and clears both sides. Deserialize calls reset before reading so that a pooled instance
 * starts from zeros. Dispose only returns the object to the factory pool.
 */
using System;

namespace Proto
{
	public class ProtoLeagueMember : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_index;
		public string role_name = "";
		public int sex;
		public int vip;
		public int league_pos;
		public int role_lvl;
		public int role_force;
		public int cur_contri;
		public int total_contri;
		public int left_time;
		public int label;
		public int profession;
		public  ProtoLeagueMember()
		{
			// Twelve slots, indexes 0 to 11, matching the twelve fields in the order reset walks
			// them.
			m_field_size = 12;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			// Slot 0 alone is typed 2 and carries role_index through int64_value; the int fields
			// use type 1 and int32_value.
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			role_index = 0;
			 _proto_field = m_field_list[(1)];
			// The name slot starts as an empty string, so a reset instance hands an empty string
			// to the slot, not null.
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			role_name = "";
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			sex = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			vip = 0;
			 _proto_field = m_field_list[(4)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			league_pos = 0;
			 _proto_field = m_field_list[(5)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_lvl = 0;
			 _proto_field = m_field_list[(6)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_force = 0;
			 _proto_field = m_field_list[(7)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			cur_contri = 0;
			 _proto_field = m_field_list[(8)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			total_contri = 0;
			 _proto_field = m_field_list[(9)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			left_time = 0;
			 _proto_field = m_field_list[(10)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			label = 0;
			 _proto_field = m_field_list[(11)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			profession = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueMember", this);
		}
		/// <summary>
		/// Each field is copied into its slot by the same index reset used, then serialize_stream
		/// writes the slot list.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int64_value = role_index;
			m_field_list[(1)].string_value = role_name;
			m_field_list[(2)].int32_value = sex;
			m_field_list[(3)].int32_value = vip;
			m_field_list[(4)].int32_value = league_pos;
			m_field_list[(5)].int32_value = role_lvl;
			m_field_list[(6)].int32_value = role_force;
			m_field_list[(7)].int32_value = cur_contri;
			m_field_list[(8)].int32_value = total_contri;
			m_field_list[(9)].int32_value = left_time;
			m_field_list[(10)].int32_value = label;
			m_field_list[(11)].int32_value = profession;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading: a slot the stream does not fill keeps the zero reset gave it,
			// so no value from an earlier use leaks through.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			role_index = _proto_field.int64_value;
			_proto_field = m_field_list[(1)];
			role_name = _proto_field.string_value;
			_proto_field = m_field_list[(2)];
			sex = _proto_field.int32_value;
			_proto_field = m_field_list[(3)];
			vip = _proto_field.int32_value;
			_proto_field = m_field_list[(4)];
			league_pos = _proto_field.int32_value;
			_proto_field = m_field_list[(5)];
			role_lvl = _proto_field.int32_value;
			_proto_field = m_field_list[(6)];
			role_force = _proto_field.int32_value;
			_proto_field = m_field_list[(7)];
			cur_contri = _proto_field.int32_value;
			_proto_field = m_field_list[(8)];
			total_contri = _proto_field.int32_value;
			_proto_field = m_field_list[(9)];
			left_time = _proto_field.int32_value;
			_proto_field = m_field_list[(10)];
			// Slots 10 and 11 close the list; their indexes here match Serialize and reset.
			label = _proto_field.int32_value;
			_proto_field = m_field_list[(11)];
			profession = _proto_field.int32_value;
		}
	}
}
