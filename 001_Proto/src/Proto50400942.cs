/*
 * Holds paging ints, a list of ProtoLegendTopRank entries in sword_rank, and one
 * ProtoLegendTopRank in my_rank. Nested objects are created by and returned to ProtoFactory. reset
 * disposes old entries and resets my_rank. Deserialize moves decoded entries into sword_rank and
 * swaps my_rank for the decoded instance after disposing the old one. Slots 2 and 3 hold these
 * objects by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50400942 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_page;
        public int total_page;
        public List<ProtoLegendTopRank> sword_rank = new List<ProtoLegendTopRank>();
        /// <summary>
        /// The initializer runs before the constructor body, so the constructor's reset finds
        /// my_rank already set and takes its reset branch.
        /// </summary>
        public ProtoLegendTopRank my_rank = ProtoFactory.Instance().create_instance("ProtoLegendTopRank") as ProtoLegendTopRank;

        public Proto50400942()
        {
            m_field_size = 4UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50400942.cur_page
            field.field_type = 1UL;
            field.int32_value = 0;
            cur_page = 0;
            field = m_field_list[1];  // .Proto50400942.total_page
            field.field_type = 1UL;
            field.int32_value = 0;
            total_page = 0;
            field = m_field_list[2];  // .Proto50400942.sword_rank
            field.field_type = 108UL;
            field.field_type_name = "ProtoLegendTopRank";
            // Entries are disposed back to ProtoFactory before Clear, so none are simply dropped.
            if (sword_rank != null && sword_rank.Count > 0)
            {
                for (int i=0; i<sword_rank.Count; ++i)
                {
                    sword_rank[i].Dispose();
                }
                sword_rank.Clear();
            }
            // Slot 2 either gets sword_rank itself or has its current list emptied, so it holds no
            // entries before a read.
            if (field.object_value == null)
            {
                field.object_value = sword_rank;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[3];  // .Proto50400942.my_rank
            field.field_type = 8UL;
            field.field_type_name = "ProtoLegendTopRank";
            if (my_rank != null)
            {
                my_rank.reset();
            }
            else
            {
                // Only runs when my_rank is null, such as after a read that left slot 3 without a
                // ProtoLegendTopRank.
                my_rank = ProtoFactory.Instance().create_instance("ProtoLegendTopRank") as ProtoLegendTopRank;
            }
            field.object_value = my_rank;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50400942", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = cur_page;
            m_field_list[1].int32_value = total_page;
            m_field_list[2].object_value = (object)(sword_rank);
            m_field_list[3].object_value = (object)(my_rank);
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
                cur_page = field.int32_value;
                field = m_field_list[1];
                total_page = field.int32_value;
                field = m_field_list[2];
                // Decoded entries are copied into the emptied sword_rank, then the slot's list is
                // cleared and the slot nulled, so only sword_rank keeps them and the next reset
                // re-attaches it.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        sword_rank.Add(list[i] as ProtoLegendTopRank);
                    }
                    list.Clear();
                }
                field = m_field_list[3];
                if (my_rank != null)
                {
                    // The previous my_rank is disposed before the decoded instance from slot 3
                    // takes its place.
                    my_rank.Dispose();
                }
                my_rank = field.object_value as ProtoLegendTopRank;
                field.object_value = null;
            }
        }
    }
}
