/*
 * Carries, in slots 0 to 4, a list of ProtoFlowerRank entries, a single ProtoFlowerRank in
 * my_rank_info, rank_type, and the int64 values open_time and end_time. The list and the nested
 * object are shared with their slots by reference. reset disposes owned entries and rebinds the
 * slots, Serialize points the slots at the fields, and Deserialize moves the decoded objects into
 * the fields and empties their slots. Dispose hands the whole message to
 * ProtoFactory.recycle_instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Proto50102084
    /// </summary>
    public class Proto50102084 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The list owns its entries: reset calls Dispose on each one before clearing, so no entry
        /// should be kept once reset runs again.
        /// </summary>
        public List<ProtoFlowerRank> flower_rank = new List<ProtoFlowerRank>();
        public ProtoFlowerRank my_rank_info = (ProtoFactory.Instance().create_instance("ProtoFlowerRank") as ProtoFlowerRank);
        public int rank_type = 0;
        public long open_time = 0;
        public long end_time = 0;

        public Proto50102084()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoFlowerRank";

            if (flower_rank != null && flower_rank.Count > 0)
            {
                for (int i = 0; i < flower_rank.Count; i++)
                    flower_rank[i].Dispose();

                flower_rank.Clear();
            }

            // The slot is null after Deserialize and is rebound to flower_rank here. Otherwise the
            // list it holds is cleared, and after Serialize that list is flower_rank itself.
            if (field.object_value == null)
                field.object_value = flower_rank;
            else
                (field.object_value as IList).Clear();

            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoFlowerRank";

            // my_rank_info is reset in place when present, so slot 1 keeps pointing at the same
            // object. A new one comes from the factory only when the field is null.
            if (my_rank_info != null)
                my_rank_info.reset();
            else
                my_rank_info = (ProtoFactory.Instance().create_instance("ProtoFlowerRank") as ProtoFlowerRank);

            field.object_value = my_rank_info;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;

            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            open_time = 0;

            field = m_field_list[4];
            field.field_type = 2;
            field.int64_value = 0;
            end_time = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102084>("Proto50102084", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = flower_rank;
            m_field_list[1].object_value = my_rank_info;
            m_field_list[2].int32_value = rank_type;
            m_field_list[3].int64_value = open_time;
            m_field_list[4].int64_value = end_time;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;
            IList list = null;

            field = m_field_list[0];
            list = field.object_value as IList;
            field.object_value = null;

            if (list != null)
            {
                // Each decoded entry is appended through an as-cast, so an element of another type
                // would be added as null. The source list is then emptied.
                for (int i = 0; i < list.Count; i++)
                    flower_rank.Add(list[i] as ProtoFlowerRank);

                list.Clear();
            }

            field = m_field_list[1];

            // The previous my_rank_info is disposed before it is replaced by the object the stream
            // left in slot 1, and that slot is then emptied.
            if (my_rank_info != null)
                my_rank_info.Dispose();

            my_rank_info = field.object_value as ProtoFlowerRank;
            field.object_value = null;

            field = m_field_list[2];
            rank_type = field.int32_value;

            field = m_field_list[3];
            open_time = field.int64_value;

            field = m_field_list[4];
            end_time = field.int64_value;
        }
    }
}
