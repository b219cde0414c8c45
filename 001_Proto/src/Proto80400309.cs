/*
 * Converts ten values between public fields and ten typed slots of m_field_list: ints, a 64-bit
 * role_id, two strings and two nested pooled objects, other_info (ProtoThreeObj) and team_goal
 * (ProtoTeamInfo). Slot order runs 0 oper_type, 1 role_id, 2 role_name, 3 role_level, 4
 * fight_force, 5 league_name, 6 other_info, 7 career, 8 team_goal, 9 profession. Serialize loads
 * the slots before serialize_stream. Deserialize resets, reads, then unloads them. Dispose returns
 * the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto80400309 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int oper_type;
        public long role_id;
        /// <summary>
        /// Strings start as "" and reset sets them back to "", so they are not null after
        /// construction or reset.
        /// </summary>
        public string role_name = "";
        public int role_level;
        public int fight_force;
        public string league_name = "";
        /// <summary>
        /// Both nested objects are made through the factory at construction, so the first reset
        /// resets them instead of creating new ones.
        /// </summary>
        public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
        public int career;
        public ProtoTeamInfo team_goal = (ProtoTeamInfo)ProtoFactory.Instance().create_instance("ProtoTeamInfo");
        public int profession;

        public Proto80400309()
        {
            // Ten slots, one per public field, at the indices used in reset, Serialize and
            // Deserialize.
            m_field_size = 10;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            oper_type = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT64;
            field.int64_value = 0;
            role_id = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_STRING;
            // Both the slot and the field are set to "", so an unset string reads back as empty.
            field.string_value = "";
            role_name = "";


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            role_level = 0;


            field = m_field_list[4];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            fight_force = 0;


            field = m_field_list[5];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_STRING;
            field.string_value = "";
            league_name = "";


            field = m_field_list[6];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_OBJECT;
            field.field_type_name = "ProtoThreeObj";
            // An existing other_info is reset in place, and a new one is created only if the field
            // is null. The slot then points at it.
            if (other_info != null) other_info.reset();
            else other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
            field.object_value = other_info;


            field = m_field_list[7];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            career = 0;


            field = m_field_list[8];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_OBJECT;
            field.field_type_name = "ProtoTeamInfo";
            // team_goal follows the same reset-or-create rule for slot 8.
            if (team_goal != null) team_goal.reset();
            else team_goal = (ProtoTeamInfo)ProtoFactory.Instance().create_instance("ProtoTeamInfo");
            field.object_value = team_goal;


            field = m_field_list[9];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            profession = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400309>("Proto80400309", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = oper_type;
            m_field_list[1].int64_value = role_id;
            m_field_list[2].string_value = role_name;
            m_field_list[3].int32_value = role_level;
            m_field_list[4].int32_value = fight_force;
            m_field_list[5].string_value = league_name;
            // The nested objects enter their slots as references, so serialize_stream works from
            // their live state.
            m_field_list[6].object_value = other_info;
            m_field_list[7].int32_value = career;
            m_field_list[8].object_value = team_goal;
            m_field_list[9].int32_value = profession;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first leaves scalars at 0, strings at "" and nested objects reset before
            // reading.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            oper_type = field.int32_value;

            field = m_field_list[1];
            role_id = field.int64_value;

            field = m_field_list[2];
            role_name = field.string_value;

            field = m_field_list[3];
            role_level = field.int32_value;

            field = m_field_list[4];
            fight_force = field.int32_value;

            field = m_field_list[5];
            league_name = field.string_value;

            field = m_field_list[6];
            // Dispose is called on the other_info the field held, then the field takes the object
            // the slot holds after reading. Nulling the slot lets reset relink it to that object.
            if(other_info != null)
            other_info.Dispose();
            other_info = (ProtoThreeObj)field.object_value;
            field.object_value = null;

            field = m_field_list[7];
            career = field.int32_value;

            field = m_field_list[8];
            // team_goal is exchanged the same way through slot 8.
            if(team_goal != null)
            team_goal.Dispose();
            team_goal = (ProtoTeamInfo)field.object_value;
            field.object_value = null;

            field = m_field_list[9];
            profession = field.int32_value;
        }
    }
}
