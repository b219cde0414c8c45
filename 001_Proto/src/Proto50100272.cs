/*
 * Encodes and decodes seven slots: two lists of record messages, four int32 counters and a list of
 * ints. reset disposes any held records and ties each list field to its slot. Deserialize then
 * moves the decoded items out of the slot lists into the message's own lists and nulls those
 * slots. Serialize points every slot back at the current lists and values before writing. The
 * order reset, unserialize_stream, copy-out matters, because reset empties both the fields and the
 * slot contents.
 */
namespace Proto {
// s->c 霸业请求
using System;
using System.Collections;

using System.Collections.Generic;

    public class Proto50100272 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50100272 () {
            m_field_size = 7;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            // Type 108 together with field_type_name is used for each slot that holds a list of
            // message objects. Here the name matches the element type of server_record.
            field.field_type = 108;
            field.field_type_name = "ProtoServerRecord";
            // Each old record has Dispose called before the list is cleared, so no element is
            // dropped without it. A null or empty list skips this loop.
            if (server_record != null && server_record.Count > 0) {
                for (int i = 0; i < server_record.Count; ++i) {
                    server_record[i].Dispose();
                }
                server_record.Clear();
            } 
            // After a Deserialize this slot is null, so reset attaches the field's own list again.
            // Otherwise the list the slot still holds is emptied in place.
            if (field.object_value == null) {
                field.object_value = server_record;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoPersonRecord";
            if (person_record != null && person_record.Count > 0) {
                for (int i = 0; i < person_record.Count; ++i) {
                    person_record[i].Dispose();
                }
                person_record.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = person_record;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            now_slot_id = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            free_times = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            online_time = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            reset_times = 0;
            field = m_field_list[6];
            field.field_type = 101;
            // draw_slot_id is a plain List<int>, so it is only cleared, with no per-element
            // Dispose.
            draw_slot_id.Clear();
            if (field.object_value == null) {
                field.object_value = draw_slot_id;
            } else {
                (field.object_value as IList).Clear();
            }
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100272>("Proto50100272", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].object_value = server_record;
              m_field_list[1].object_value = person_record;
              m_field_list[2].int32_value = now_slot_id;
              m_field_list[3].int32_value = free_times;
              m_field_list[4].int32_value = online_time;
              m_field_list[5].int32_value = reset_times;
              m_field_list[6].object_value = draw_slot_id;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList arr;
            field = m_field_list[0];
            // The decoded list is detached from the slot, its items are appended to server_record,
            // and it is then emptied. A null slot adds nothing. An element of another type is
            // added as null because of the as cast.
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (server_record).Add(arr[i] as ProtoServerRecord);
                }
                arr.Clear();
            }
            field = m_field_list[1];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (person_record).Add(arr[i] as ProtoPersonRecord);
                }
                arr.Clear();
            }
            field = m_field_list[2];
            now_slot_id = field.int32_value;
            field = m_field_list[3];
            free_times = field.int32_value;
            field = m_field_list[4];
            online_time = field.int32_value;
            field = m_field_list[5];
            reset_times = field.int32_value;
            field = m_field_list[6];
            // Unlike the record lists, this takes over the decoded list object itself instead of
            // copying its items. as yields null if the slot does not hold a List<int>.
            draw_slot_id = field.object_value as List<int>;
            field.object_value = null;
        }

        public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>(); // 诛杀服务器记录
        public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>(); // 诛杀个人记录
        public int now_slot_id; // 今日达到的最大boss模板ID
        public int free_times; // 免费扫荡可用次数
        public int online_time; // 累计在线时间
        public int reset_times; // 重置次数
        public List<int> draw_slot_id = new List<int>(); // 已领取的宝箱列表
    }
}
