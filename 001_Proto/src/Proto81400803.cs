/*
 * Carries pack_type as an int32 in slot 0 and a list of ProtoItem in slot 1. The list is shared
 * with its slot by reference: reset disposes and clears the owned items, Serialize points the slot
 * at the list, and Deserialize copies the decoded items into it and detaches the slot. Dispose
 * returns the message to ProtoFactory's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Proto81400803
    /// </summary>
    public class Proto81400803 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int pack_type = 0;
        /// <summary>
        /// Owns its items: the next reset disposes every one of them, so callers must not keep an
        /// item past that point.
        /// </summary>
        public List<ProtoItem> pack_item_list = new List<ProtoItem>();

        public Proto81400803()
        {
            m_field_size = 2;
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
            field.field_type = 108;
            field.field_type_name = "ProtoItem";

            if (pack_item_list != null && pack_item_list.Count > 0)
            {
                for (int i = 0; i < pack_item_list.Count; i++)
                    pack_item_list[i].Dispose();

                pack_item_list.Clear();
            }

            // The slot is null after Deserialize and is rebound here. After Serialize it holds
            // pack_item_list itself, so the else branch clears that list again.
            if (field.object_value == null)
                field.object_value = pack_item_list;
            else
                (field.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400803>("Proto81400803", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pack_type;
            m_field_list[1].object_value = pack_item_list;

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
            list = field.object_value as IList;
            field.object_value = null;

            // If the stream left no list, pack_item_list stays empty. Otherwise each element is
            // appended through an as-cast, and the source list is cleared.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                    pack_item_list.Add(list[i] as ProtoItem);

                list.Clear();
            }
        }
    }
}
