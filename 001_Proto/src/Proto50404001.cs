/*
 * Carries league information across seven slots: an int64 fight time, a string enemy name, two
 * lists of ProtoLeagueItem messages and three int32 values. Slot order differs from member
 * declaration order, with enemy_league_name in slot 1 and next_region_land_id in slot 3. Each
 * member is therefore tied to its slot by index in reset, Serialize and Deserialize alike. reset
 * disposes both lists' elements and empties them. Serialize binds the member lists and copies the
 * scalars into their slots. Deserialize moves the lists left in slots 2 and 6 into the member
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50404001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long next_league_fight_time;
        public int next_region_land_id;
        /// <summary>
        /// Starts as an empty string, the same value reset writes to the member and to
        /// string_value.
        /// </summary>
        public string enemy_league_name = "";
        public int self_league_rank;
        public List<ProtoLeagueItem> league_list_info = new List<ProtoLeagueItem>();
        public int is_activity_time;
        public List<ProtoLeagueItem> cur_league_list = new List<ProtoLeagueItem>();
        public Proto50404001()
        {
            m_field_size = 7;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 2 is paired with int64_value, matching the long member.
            field.field_type = 2;
            field.int64_value = 0;
            next_league_fight_time = 0;

            field = m_field_list[1];
            // Type code 7 is paired with string_value. Slot 1 holds enemy_league_name even though
            // next_region_land_id is declared before it.
            field.field_type = 7;
            field.string_value = "";
            enemy_league_name = "";

            field = m_field_list[2];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoLeagueItem";
            // Each ProtoLeagueItem is disposed before Clear. With 5 items, 5 Dispose calls run and
            // the list ends empty.
            if (league_list_info != null && league_list_info.Count > 0)
            {
                for (int n = 0; n < league_list_info.Count; n++)
                {
                    league_list_info[n].Dispose();
                }
                league_list_info.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = league_list_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            next_region_land_id = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            self_league_rank = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            is_activity_time = 0;

            // Slot 6 uses the same element type as slot 2 but is rebound to its own member list,
            // cur_league_list.
            field = m_field_list[6];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoLeagueItem";
            if (cur_league_list != null && cur_league_list.Count > 0)
            {
                for (int n = 0; n < cur_league_list.Count; n++)
                {
                    cur_league_list[n].Dispose();
                }
                cur_league_list.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = cur_league_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50404001>("Proto50404001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = next_league_fight_time;
            m_field_list[1].string_value = enemy_league_name;
            m_field_list[2].object_value = league_list_info;
            m_field_list[3].int32_value = next_region_land_id;
            m_field_list[4].int32_value = self_league_rank;
            m_field_list[5].int32_value = is_activity_time;
            m_field_list[6].object_value = cur_league_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            next_league_fight_time = field.int64_value;

            field = m_field_list[1];
            // string_value is taken as read, so a null there becomes a null enemy_league_name.
            enemy_league_name = field.string_value;

            field = m_field_list[2];
            list = field.object_value as IList;
            // Nulling the slot before the copy makes the next reset rebind it to league_list_info.
            // The source list is emptied once its elements have been added.
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    league_list_info.Add(list[n] as ProtoLeagueItem);
                }

                list.Clear();
            }

            field = m_field_list[3];
            next_region_land_id = field.int32_value;

            field = m_field_list[4];
            self_league_rank = field.int32_value;

            field = m_field_list[5];
            is_activity_time = field.int32_value;

            field = m_field_list[6];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    cur_league_list.Add(list[n] as ProtoLeagueItem);
                }

                list.Clear();
            }
        }
    }
}
