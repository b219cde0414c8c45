/*
 * Holds left_tick, paging ints, a list of ProtoRechargeRank entries and one ProtoRechargeRank for
 * my_rank. The nested objects come from ProtoFactory and go back to it. reset disposes old list
 * entries and resets my_rank. Deserialize moves decoded entries into rank_info and swaps my_rank
 * for the decoded instance, disposing the old one. Slots 1 and 2 hold these objects by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50102051 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int left_tick;
        public List<ProtoRechargeRank> rank_info = new List<ProtoRechargeRank>();
        /// <summary>
        /// Field initializers run before the constructor body, so the first reset finds my_rank set
        /// and resets it instead of creating another.
        /// </summary>
        public ProtoRechargeRank my_rank = ProtoFactory.Instance().create_instance("ProtoRechargeRank") as ProtoRechargeRank;
        public int cur_page;
        public int total_page;

        public Proto50102051()
        {
            m_field_size = 5UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50102051.left_tick
            field.field_type = 1UL;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[1];  // .Proto50102051.rank_info
            field.field_type = 108UL;
            field.field_type_name = "ProtoRechargeRank";
            // Each entry is disposed before Clear, so it goes back to ProtoFactory instead of just
            // being dropped from the list.
            if (rank_info != null && rank_info.Count > 0)
            {
                for (int i=0; i<rank_info.Count; ++i)
                {
                    rank_info[i].Dispose();
                }
                rank_info.Clear();
            }
            // An empty slot gets rank_info itself; an occupied slot has its own list emptied, so
            // slot 1 holds no entries before a read.
            if (field.object_value == null)
            {
                field.object_value = rank_info;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[2];  // .Proto50102051.my_rank
            field.field_type = 8UL;
            field.field_type_name = "ProtoRechargeRank";
            if (my_rank != null)
            {
                my_rank.reset();
            }
            else
            {
                // Reached only when my_rank is null, for instance after a read left slot 2 without
                // a ProtoRechargeRank.
                my_rank = ProtoFactory.Instance().create_instance("ProtoRechargeRank") as ProtoRechargeRank;
            }
            // Slot 2 ends every reset pointing at the current my_rank.
            field.object_value = my_rank;
            field = m_field_list[3];  // .Proto50102051.cur_page
            field.field_type = 1UL;
            field.int32_value = 0;
            cur_page = 0;
            field = m_field_list[4];  // .Proto50102051.total_page
            field.field_type = 1UL;
            field.int32_value = 0;
            total_page = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50102051", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = left_tick;
            m_field_list[1].object_value = (object)(rank_info);
            m_field_list[2].object_value = (object)(my_rank);
            m_field_list[3].int32_value = cur_page;
            m_field_list[4].int32_value = total_page;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                System.Collections.IList list = null;
                field = m_field_list[0];
                left_tick = field.int32_value;
                field = m_field_list[1];
                // Entries are copied one by one into rank_info and the slot's list is then
                // emptied, so only rank_info keeps them. The slot is nulled so the next reset
                // re-attaches rank_info.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        rank_info.Add(list[i] as ProtoRechargeRank);
                    }
                    list.Clear();
                }
                field = m_field_list[2];
                if (my_rank != null)
                {
                    // The old my_rank goes back to ProtoFactory before the decoded instance
                    // replaces it. If slot 2 holds no ProtoRechargeRank, my_rank becomes null.
                    my_rank.Dispose();
                }
                my_rank = field.object_value as ProtoRechargeRank;
                field.object_value = null;
                field = m_field_list[3];
                cur_page = field.int32_value;
                field = m_field_list[4];
                total_page = field.int32_value;
            }
        }
    }
}
