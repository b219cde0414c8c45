/*
 * Wraps one int32, page, in slot 0. The send path and the receive path copy it between the field
 * and the slot around serialize_stream and unserialize_stream.
 */
namespace Proto {
// c->s 擂台赛质量排行
using System;

    public class Proto10401705 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto10401705 () {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            page = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10401705>("Proto10401705", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              // For example, with page = 2 this writes int32_value 2 into slot 0 just before the
              // slot list is serialized.
              m_field_list[0].int32_value = page;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page = field.int32_value;
        }

        public int page; // 当页(从0开始)
    }
}
