/*
 * Carries a role's id, name and two integer values as a pooled message, converted through four
 * positional slots of the ProtoMessage base. Serialize pushes the fields into the slots before
 * writing; Deserialize resets, reads the stream, then pulls the slots back into the fields.
 */
using System;

namespace Proto
{
	public class ProtoBrocastRole : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = "";
		public int team_state;
		public int league_id;
		public  ProtoBrocastRole()
		{
			m_field_size = 4;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			role_id = 0;
			 _proto_field = m_field_list[(1)];
			// The string slot starts as an empty string, not null, matching the field's
			// initializer.
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			role_name = "";
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			team_state = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			league_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoBrocastRole", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int64_value = role_id;
			m_field_list[(1)].string_value = role_name;
			m_field_list[(2)].int32_value = team_state;
			m_field_list[(3)].int32_value = league_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading so a reused instance does not keep an earlier role_name or id
			// in slots the stream does not fill.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			role_id = _proto_field.int64_value;
			_proto_field = m_field_list[(1)];
			role_name = _proto_field.string_value;
			_proto_field = m_field_list[(2)];
			team_state = _proto_field.int32_value;
			_proto_field = m_field_list[(3)];
			league_id = _proto_field.int32_value;
		}
	}
}
