/*
 * Carries a list of pooled ProtoSiegeWarfareLog entries, sw_log, in slot 0, three int32 values
 * (page, type, max_page) in slots 1 to 3, and a single ProtoSiegeWarfareLog, self_log, in slot 4,
 * through the inherited field slots that the base class streams. The list follows the
 * dispose-clear-relink pattern. self_log is a pooled object that reset reuses and Deserialize
 * replaces. Serialize links both the list and self_log into their slots by reference before
 * writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50401116 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int page;
        public int type;
        public int max_page;

        public List<ProtoSiegeWarfareLog> sw_log = new List<ProtoSiegeWarfareLog>();
        /// <summary>
        /// Field initializers run before the constructor body, so self_log already exists when the
        /// constructor calls reset.
        /// </summary>
        public ProtoSiegeWarfareLog self_log = ProtoFactory.Instance().create_instance("ProtoSiegeWarfareLog") as ProtoSiegeWarfareLog;

        public Proto50401116()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 108;
            varField.field_type_name = "ProtoSiegeWarfareLog";
            // Held entries are disposed back to the pool before clearing; an empty list skips the
            // loop.
            if (sw_log != null && sw_log.Count > 0)
            {
                for (int i = 0; i < sw_log.Count; i++)
                {
                    sw_log[i].Dispose();
                }
                sw_log.Clear();
            }
            if (varField.object_value == null)
            {
                varField.object_value = sw_log;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            page = 0;

            varField = m_field_list[2];
            varField.field_type = 1;
            varField.int32_value = 0;
            type = 0;

            varField = m_field_list[3];
            varField.field_type = 1;
            varField.int32_value = 0;
            max_page = 0;

            varField = m_field_list[4];
            // Slot 4 holds a single message rather than a list, so it uses a different type code
            // from slot 0.
            varField.field_type = 8;
            varField.field_type_name = "ProtoSiegeWarfareLog";
            // An existing self_log is reset in place and kept. If it is null, for example because
            // a previous Deserialize found no ProtoSiegeWarfareLog in the slot, a fresh one is
            // taken from the factory.
            if (self_log != null)
            {
                self_log.reset();
            }
            else
            {
                self_log = ProtoFactory.Instance().create_instance("ProtoSiegeWarfareLog") as ProtoSiegeWarfareLog;
            }
            varField.object_value = self_log;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50401116>("Proto50401116", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.object_value = sw_log;

            field = m_field_list[1];
            field.int32_value = page;
            field = m_field_list[2];
            field.int32_value = type;
            field = m_field_list[3];
            field.int32_value = max_page;
            field = m_field_list[4];
            field.object_value = self_log;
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
            field.object_value = null;
            // The read entries are copied into sw_log, and the read list is cleared so only sw_log
            // refers to them.
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    sw_log.Add(field_list[i] as ProtoSiegeWarfareLog);
                }
                field_list.Clear();
            }

            field = m_field_list[1];
            page = field.int32_value;

            field = m_field_list[2];
            type = field.int32_value;

            field = m_field_list[3];
            max_page = field.int32_value;

            field = m_field_list[4];
            // The current self_log goes back to the pool, and the object left in slot 4 by the
            // read becomes the new self_log. If that object is not a ProtoSiegeWarfareLog,
            // self_log ends up null.
            if (self_log != null)
            {
                self_log.Dispose();
            }
            self_log = field.object_value as ProtoSiegeWarfareLog;
            // Slot 4 is emptied so it does not keep a second reference to self_log; reset links it
            // again.
            field.object_value = null;
        }
    }
}
