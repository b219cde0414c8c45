/*
 * Carries a list of pooled ProtoLeagueMember messages in slot 0 and three int32 values,
 * by_up_star, up_star and is_mopping_up, in slots 1 to 3, through the inherited field slots that
 * the base class streams. Slot order comes from the indices used in reset, Serialize and
 * Deserialize, not from the order the fields are declared. The message owns its members. reset
 * disposes them back to the pool, and Deserialize moves the elements it reads into member_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50102106 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int by_up_star;
        public int up_star;
        public int is_mopping_up;

        public List<ProtoLeagueMember> member_list = new List<ProtoLeagueMember>();

        public Proto50102106()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 108;
            varField.field_type_name = "ProtoLeagueMember";
            // Each member is disposed before the list is cleared, so the pooled objects go back to
            // the factory; an empty list skips the loop.
            if (member_list != null && member_list.Count > 0)
            {
                for (int i = 0; i < member_list.Count; i++)
                {
                    member_list[i].Dispose();
                }
                member_list.Clear();
            }
            // After a Deserialize the slot is null and is linked back to member_list; otherwise
            // the list held in the slot is emptied.
            if (varField.object_value == null)
            {
                varField.object_value = member_list;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            by_up_star = 0;

            varField = m_field_list[2];
            varField.field_type = 1;
            varField.int32_value = 0;
            up_star = 0;

            varField = m_field_list[3];
            varField.field_type = 1;
            varField.int32_value = 0;
            is_mopping_up = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102106>("Proto50102106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.object_value = member_list;
            field = m_field_list[1];
            field.int32_value = by_up_star;
            field = m_field_list[2];
            field.int32_value = up_star;
            field = m_field_list[3];
            field.int32_value = is_mopping_up;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as IList;
            // The slot is detached and its entries are copied one by one into member_list, which
            // keeps its own list object. The read list is then cleared so it no longer holds
            // references to members now owned here.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    member_list.Add(field_list[i] as ProtoLeagueMember);
                }
                field_list.Clear();
            }

            field = m_field_list[1];
            by_up_star = field.int32_value;

            field = m_field_list[2];
            up_star = field.int32_value;

            field = m_field_list[3];
            is_mopping_up = field.int32_value;
        }
    }
}
