/*
 * Maps two int32 values to the inherited field list: side to slot 0 and truns to slot 1. Serialize
 * copies both into their slots and writes the list. Deserialize calls reset before decoding, so a
 * pooled instance carries no old values into the result.
 */
namespace Proto {
// 期羡者战场排行版
using System;

    public class Proto10101520 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto10101520 () {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            side = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            truns = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10101520>("Proto10101520", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              // The slot index decides which value is which on the wire. side must stay in slot 0
              // and truns in slot 1 in Serialize, Deserialize and reset alike.
              m_field_list[0].int32_value = side;
              m_field_list[1].int32_value = truns;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            side = field.int32_value;
            field = m_field_list[1];
            truns = field.int32_value;
        }

        public int side; // 1擂台赛 2淘汰赛
        public int truns; // 轮数
    }
}
