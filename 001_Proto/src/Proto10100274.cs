/*
 * Carries one int32 value, step, in slot 0 of the inherited field list. Serialize copies step into
 * the slot and then writes the list. Deserialize resets the message, decodes the stream and copies
 * the slot back into step.
 */
namespace Proto {
// c->s 设置霸业状态
using System;

    public class Proto10100274 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto10100274 () {
            // m_field_size is set before init_fields. init_fields must run before reset, because
            // reset reads m_field_list[0].
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            step = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100274>("Proto10100274", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = step;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            step = field.int32_value;
        }

        public int step; // 当前状态
    }
}
