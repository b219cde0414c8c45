/*
 * Carries a single 64-bit value, bet_team_id, in slot 0 of the inherited field list. Serialize
 * copies it into the slot before serialize_stream. Deserialize resets the message, decodes the
 * stream and then reads the value back from the slot.
 */
namespace Proto {
// 投注
using System;

    public class Proto10101519 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto10101519 () {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            // Type code 2 is paired with int64_value here, as the long field needs. The int32
            // messages beside it use code 1 with int32_value.
            field.field_type = 2;
            field.int64_value = 0;
            bet_team_id = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10101519>("Proto10101519", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int64_value = bet_team_id;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            bet_team_id = field.int64_value;
        }

        public long bet_team_id; // 投注队伍ID
    }
}
