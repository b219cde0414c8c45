/*
 * Sends two int32 values, type in slot 0 and sign in slot 1. Serialize copies them into the slots
 * before serialize_stream. Deserialize reads them back after reset and unserialize_stream.
 */
namespace Proto {
// c->s 各种职称报名/取消报名
using System;

    public class Proto80101510 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto80101510 () {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            sign = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80101510>("Proto80101510", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = type;
              // The values are copied as given with no range check. For example, type = 1 and sign
              // = 2 puts 1 in slot 0 and 2 in slot 1, and any other sign is written unchanged.
              m_field_list[1].int32_value = sign;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            sign = field.int32_value;
        }

        public int type; // 1 擂台赛
        public int sign; // 1 报名 2 取消报名
    }
}
