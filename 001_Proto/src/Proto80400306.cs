/*
 * Converts a list of ProtoTeamer objects, a 64-bit leader_id, three ints and one ProtoTeamInfo
 * object between public fields and six typed slots of m_field_list. Slot order is 0 teamer_set, 1
 * leader_id, 2 no_team, 3 auto_invite, 4 auto_accept, 5 team_info. Serialize loads the slots and
 * calls serialize_stream. Deserialize resets, calls unserialize_stream, then moves slot values
 * into fields, calling Dispose on objects it replaces. Dispose returns the message to the
 * ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80400306 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<ProtoTeamer> teamer_set = new List<ProtoTeamer>();
        public long leader_id;
        public int no_team;
        public int auto_invite;
        public int auto_accept;
        /// <summary>
        /// Built through the factory with the instance, so reset can reset it in place rather than
        /// create one.
        /// </summary>
        public ProtoTeamInfo team_info = (ProtoTeamInfo)ProtoFactory.Instance().create_instance("ProtoTeamInfo");

        public Proto80400306()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_OBJECT;
            field.field_type_name = "ProtoTeamer";
            // Each teamer's Dispose is called before the list is cleared, since the clear drops
            // the list's references to them.
            if(teamer_set != null && teamer_set.Count > 0)
            {
                for(int _i=0; _i<teamer_set.Count; _i++)
                {
                    teamer_set[_i].Dispose();
                }
                teamer_set.Clear();
            }

            // A null slot is linked to teamer_set. A slot still holding a list has that list
            // cleared.
            if (field.object_value == null)
                field.object_value = teamer_set;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT64;
            field.int64_value = 0;
            leader_id = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            no_team = 0;


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            auto_invite = 0;


            field = m_field_list[4];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            auto_accept = 0;


            field = m_field_list[5];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_OBJECT;
            field.field_type_name = "ProtoTeamInfo";
            // An existing team_info is reset in place, and a new one is created only when the
            // field is null. The slot is then pointed at it in both cases.
            if (team_info != null) team_info.reset();
            else team_info = (ProtoTeamInfo)ProtoFactory.Instance().create_instance("ProtoTeamInfo");
            field.object_value = team_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400306>("Proto80400306", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The list and team_info go in as references, so serialize_stream sees their live
            // state.
            m_field_list[0].object_value = teamer_set;
            m_field_list[1].int64_value = leader_id;
            m_field_list[2].int32_value = no_team;
            m_field_list[3].int32_value = auto_invite;
            m_field_list[4].int32_value = auto_accept;
            m_field_list[5].object_value = team_info;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            // The read list is taken from the slot, which is nulled so reset relinks it. Each
            // entry is cast to ProtoTeamer and appended to the emptied teamer_set, then the slot's
            // list is cleared.
            IList __teamer_set = (IList)field.object_value;
            field.object_value = null;
            if(__teamer_set != null)
            {
                for(int _i=0; _i<__teamer_set.Count; _i++)
                {
                    teamer_set.Add(((ProtoTeamer)__teamer_set[_i]));
                }
                __teamer_set.Clear();
            }

            field = m_field_list[1];
            // leader_id comes from int64_value because its slot is typed INT64. The next three
            // scalars use int32_value.
            leader_id = field.int64_value;

            field = m_field_list[2];
            no_team = field.int32_value;

            field = m_field_list[3];
            auto_invite = field.int32_value;

            field = m_field_list[4];
            auto_accept = field.int32_value;

            field = m_field_list[5];
            // Dispose is called on the team_info the field held, then the field takes the object
            // the slot holds after reading. Nulling the slot lets reset point it at this object
            // next time.
            if(team_info != null)
            team_info.Dispose();
            team_info = (ProtoTeamInfo)field.object_value;
            field.object_value = null;
        }
    }
}
