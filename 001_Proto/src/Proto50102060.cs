/*
 * Carries an activity id, two lists of nested records and four int32 counters across slots 0 to 6.
 * reset disposes and empties both record lists and zeroes the scalars. Serialize binds the member
 * lists into slots 1 and 2 and copies the numbers before writing. Deserialize resets, reads, then
 * moves each list found in slots 1 and 2 into server_record and person_record. Slot index follows
 * member declaration order, and reset, Serialize and Deserialize must all use the same index for a
 * member.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50102060 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        /// <summary>
        /// Holds ProtoServerRecord elements that reset disposes. Entries added by Deserialize come
        /// from the slot's list and are disposed by this message's next reset.
        /// </summary>
        public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
        public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>();
        public int left_tick;
        public int draw_free_times;
        public int today_buy_times;
        public int today_recharge_gold;
        public Proto50102060()
        {
            m_field_size = 7;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;

            field = m_field_list[1];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoServerRecord";
            // Disposing each record before Clear releases the nested messages. With 2 records, 2
            // Dispose calls run and server_record ends empty.
            if (server_record != null && server_record.Count > 0)
            {
                for (int n = 0; n < server_record.Count; n++)
                {
                    server_record[n].Dispose();
                }
                server_record.Clear();
            }

            // Deserialize leaves this slot null, so the next reset rebinds it to server_record. A
            // non-null slot is emptied in place instead.
            if (field.object_value == null)
            {
                field.object_value = server_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[2];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoPersonRecord";
            // Same dispose-then-clear handling as server_record, applied to the ProtoPersonRecord
            // list in slot 2.
            if (person_record != null && person_record.Count > 0)
            {
                for (int n = 0; n < person_record.Count; n++)
                {
                    person_record[n].Dispose();
                }
                person_record.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = person_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            draw_free_times = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            today_buy_times = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            today_recharge_gold = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102060>("Proto50102060", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].object_value = server_record;
            m_field_list[2].object_value = person_record;
            m_field_list[3].int32_value = left_tick;
            m_field_list[4].int32_value = draw_free_times;
            m_field_list[5].int32_value = today_buy_times;
            m_field_list[6].int32_value = today_recharge_gold;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            activity_id = field.int32_value;

            field = m_field_list[1];
            // The slot is cleared before the copy so it no longer holds the read list. Each
            // element is cast with as, so an entry of another type is added as null.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    server_record.Add(list[n] as ProtoServerRecord);
                }

                // The source list is emptied after the copy, while the records themselves stay in
                // server_record.
                list.Clear();
            }

            field = m_field_list[2];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    person_record.Add(list[n] as ProtoPersonRecord);
                }

                list.Clear();
            }

            // The four counters are read after both lists, in slot order 3 to 6.
            field = m_field_list[3];
            left_tick = field.int32_value;

            field = m_field_list[4];
            draw_free_times = field.int32_value;

            field = m_field_list[5];
            today_buy_times = field.int32_value;

            field = m_field_list[6];
            today_recharge_gold = field.int32_value;
        }
    }
}
