/*
 * Carries ret in slot 0 and index in slot 1, both as int32. Serialize writes them through the
 * slots. Deserialize zeroes everything with reset, decodes the stream and copies the slots back
 * into the fields.
 */
namespace Proto {
// s->c 进入勇者战场扫荡
using System;

    public class Proto50102075 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50102075 () {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            ret = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            index = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50102075>("Proto50102075", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = ret;
              m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            // Because reset runs first, ret and index read as 0 for any slot the decoder does not
            // fill. Values from an earlier use of a pooled instance never survive.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            ret = field.int32_value;
            field = m_field_list[1];
            index = field.int32_value;
        }

        public int ret; // 返回码 1 成功clear
        public int index; // 副本下标
    }
}
