/*
 * Carries two record lists and one int32, now_slot_id, through a three-slot field list. reset
 * disposes the held records and binds each list to its slot. Deserialize moves the decoded records
 * from the slots into the message lists. Serialize points the slots at the lists again before
 * serialize_stream.
 */
namespace Proto {
// cs->c 霸业设置状态应答
using System;
using System.Collections;

using System.Collections.Generic;

    public class Proto50100274 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50100274 () {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            // Slots 0 and 1 both use type 108 but with different element names. Each name matches
            // the element type of its list, server_record or person_record.
            field.field_type = 108;
            field.field_type_name = "ProtoServerRecord";
            if (server_record != null && server_record.Count > 0) {
                for (int i = 0; i < server_record.Count; ++i) {
                    server_record[i].Dispose();
                }
                server_record.Clear();
            } 
            // Deserialize leaves this slot null, so the next reset attaches server_record again.
            // If a list is still present, it is only cleared.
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
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100274>("Proto50100274", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              // The slots are pointed at the current lists on every call because Deserialize
              // nulled them. Without these assignments, slots 0 and 1 would hold no list after a
              // decode.
              m_field_list[0].object_value = server_record;
              m_field_list[1].object_value = person_record;
              m_field_list[2].int32_value = now_slot_id;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList arr;
            field = m_field_list[0];
            // A null slot list adds nothing. Otherwise each element is cast with as and appended,
            // so an element of the wrong type shows up as a null entry.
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
        }

        public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>(); // 诛杀服务器记录
        public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>(); // 诛杀个人记录
        public int now_slot_id; // 今日达到的最大boss模板ID
    }
}
