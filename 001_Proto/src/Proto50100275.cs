/*
 * Two int32 values, now_slot_id in slot 0 and reset_times in slot 1, are copied into the slots by
 * Serialize. Deserialize reads them back after reset and unserialize_stream.
 */
namespace Proto {
// s->c 霸业重置次数
using System;

    public class Proto50100275 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50100275 () {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            now_slot_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            // Both slots start at type 1 with value zero, and so do both fields. An instance fresh
            // from the constructor or after reset therefore serializes as 0 and 0 until the fields
            // are set.
            field.int32_value = 0;
            reset_times = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100275>("Proto50100275", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = now_slot_id;
              m_field_list[1].int32_value = reset_times;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            now_slot_id = field.int32_value;
            field = m_field_list[1];
            reset_times = field.int32_value;
        }

        public int now_slot_id; // 今日达到的最大boss模板ID
        public int reset_times; // 重置次数
    }
}
