/*
 * Carries five slots through the inherited field list that the base class streams:
 * apply_player_set (ProtoAuditState list) in slot 0, apply_flag in 1, success_apply_set
 * (ProtoAuditState list) in 2, flag in 3 and player_set (ProtoRoleInfo list) in 4. The lists and
 * the ints alternate by slot index, not by declaration order, so a new field must get matching
 * indices in reset, Serialize and Deserialize. The message owns the pooled elements of all three
 * lists. reset disposes them, Serialize links the lists themselves into their slots, and
 * Deserialize moves the read elements into the existing lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50401113 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int apply_flag;
        public int flag;

        public List<ProtoAuditState> apply_player_set = new List<ProtoAuditState>();
        public List<ProtoAuditState> success_apply_set = new List<ProtoAuditState>();
        public List<ProtoRoleInfo> player_set = new List<ProtoRoleInfo>();

        public Proto50401113()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 108;
            varField.field_type_name = "ProtoAuditState";
            // Each held element is disposed back to the pool before clearing; an empty list skips
            // the loop. The same pattern repeats for slots 2 and 4.
            if (apply_player_set != null && apply_player_set.Count > 0)
            {
                for (int i = 0; i < apply_player_set.Count; i++)
                {
                    apply_player_set[i].Dispose();
                }
                apply_player_set.Clear();
            }
            // After a Deserialize the slot is null and is linked back to apply_player_set;
            // otherwise the list in it is emptied.
            if (varField.object_value == null)
            {
                varField.object_value = apply_player_set;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            apply_flag = 0;

            varField = m_field_list[2];
            varField.field_type = 108;
            // Slot 2 uses the same element type name as slot 0, and its list is kept apart, so an
            // entry belongs to exactly one of the two sets.
            varField.field_type_name = "ProtoAuditState";
            if (success_apply_set != null && success_apply_set.Count > 0)
            {
                for (int i = 0; i < success_apply_set.Count; i++)
                {
                    success_apply_set[i].Dispose();
                }
                success_apply_set.Clear();
            }
            if (varField.object_value == null)
            {
                varField.object_value = success_apply_set;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[3];
            varField.field_type = 1;
            varField.int32_value = 0;
            flag = 0;

            varField = m_field_list[4];
            varField.field_type = 108;
            // Slot 4 holds a different element type from the two audit lists, so its type name
            // differs.
            varField.field_type_name = "ProtoRoleInfo";
            if (player_set != null && player_set.Count > 0)
            {
                for (int i = 0; i < player_set.Count; i++)
                {
                    player_set[i].Dispose();
                }
                player_set.Clear();
            }
            if (varField.object_value == null)
            {
                varField.object_value = player_set;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50401113>("Proto50401113", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.object_value = apply_player_set;
            field = m_field_list[1];
            field.int32_value = apply_flag;
            field = m_field_list[2];
            field.object_value = success_apply_set;
            field = m_field_list[3];
            field.int32_value = flag;
            field = m_field_list[4];
            field.object_value = player_set;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // Each list slot is detached, and its entries are copied into the message's own list,
            // which keeps its list object. The read list is then cleared so only this message
            // refers to the elements.
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    apply_player_set.Add(field_list[i] as ProtoAuditState);
                }
                field_list.Clear();
            }

            field = m_field_list[1];
            apply_flag = field.int32_value;

            field = m_field_list[2];
            // Same move for slot 2 into success_apply_set. The shared local field_list is
            // reassigned here, so the slot-0 list is no longer reachable through it.
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    success_apply_set.Add(field_list[i] as ProtoAuditState);
                }
                field_list.Clear();
            }

            field = m_field_list[3];
            flag = field.int32_value;

            field = m_field_list[4];
            // Same move for slot 4, with elements cast to ProtoRoleInfo.
            field_list = field.object_value as IList;
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    player_set.Add(field_list[i] as ProtoRoleInfo);
                }
                field_list.Clear();
            }
        }
    }
}
