/*
 * Carries one list of ProtoPairLongString records, awards_record, in slot 0, shared by reference
 * with that slot. reset disposes each record and clears the list, and Serialize binds the slot to
 * it. Deserialize copies the decoded records into it and empties the slot. Dispose hands the
 * message to ProtoFactory's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Proto50102088
    /// </summary>
    public class Proto50102088 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPairLongString> awards_record = new List<ProtoPairLongString>();

        public Proto50102088()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoPairLongString";

            // Every record is disposed before Clear, because the list drops its references to them
            // afterwards. A null or empty list skips the loop.
            if (awards_record != null && awards_record.Count > 0)
            {
                for (int i = 0; i < awards_record.Count; i++)
                    awards_record[i].Dispose();

                awards_record.Clear();
            }

            if (field.object_value == null)
                field.object_value = awards_record;
            else
                (field.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102088>("Proto50102088", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = awards_record;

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

            // A null slot adds nothing and leaves awards_record empty from reset. Otherwise
            // records are appended in the source list's order and that list is cleared.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                    awards_record.Add(list[i] as ProtoPairLongString);

                list.Clear();
            }
        }
    }
}
