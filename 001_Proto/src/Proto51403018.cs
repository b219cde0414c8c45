/*
 * Carries pack_type and pack_size as int32 values in slots 0 and 1, and a list of ProtoItem in
 * slot 2. The list is shared by reference with its slot: reset disposes owned items and clears the
 * list, and Serialize binds the slot to it. Deserialize appends the decoded items and empties the
 * slot. Dispose hands the message to ProtoFactory's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Proto51403018
    /// </summary>
    public class Proto51403018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int pack_type = 0;
        public int pack_size = 0;
        public List<ProtoItem> item_list = new List<ProtoItem>();

        public Proto51403018()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            pack_type = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            pack_size = 0;

            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";

            // Items are disposed before Clear because the list owns them. A null or empty list
            // skips the loop.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                    item_list[i].Dispose();

                item_list.Clear();
            }

            // After Deserialize the slot is null and is rebound to item_list. After Serialize it
            // already holds item_list, so this clears that list a second time.
            if (field.object_value == null)
                field.object_value = item_list;
            else
                (field.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403018>("Proto51403018", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pack_type;
            m_field_list[1].int32_value = pack_size;
            m_field_list[2].object_value = item_list;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;
            IList list = null;

            field = m_field_list[0];
            pack_type = field.int32_value;

            field = m_field_list[1];
            pack_size = field.int32_value;

            field = m_field_list[2];
            list = field.object_value as IList;
            field.object_value = null;

            // A null slot leaves item_list empty from reset. Each entry goes in through an
            // as-cast, so an entry of another type becomes null.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                    item_list.Add(list[i] as ProtoItem);

                list.Clear();
            }
        }
    }
}
