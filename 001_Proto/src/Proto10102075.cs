/*
 * Maps index to slot 0 and times to slot 1 of the inherited field list, both as int32. Serialize
 * copies the two values into the slots before serialize_stream. Deserialize copies them out after
 * reset and unserialize_stream.
 */
namespace Proto {
// 勇者战场扫荡
using System;

    public class Proto10102075 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto10102075 () {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            times = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10102075>("Proto10102075", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = index;
              m_field_list[1].int32_value = times;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            // reset runs first so a recycled instance starts from zero. If the decoder does not
            // set a slot, the matching field then reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
            field = m_field_list[1];
            times = field.int32_value;
        }

        public int index; // 副本下标
        public int times; // 扫荡次数
    }
}
