/*
 * Carries two int32 values through the inherited field slots that the base class streams: buy_type
 * in slot 0 and hickty_id in slot 1. Serialize copies both into their slots before writing.
 * Deserialize resets, reads and copies them back. Reordering the slot indices in one method but
 * not the others would swap the two values.
 */
using System;
namespace Proto
{
    public class Proto10401115 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int buy_type;
        public int hickty_id;

        public Proto10401115()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 1;
            varField.int32_value = 0;
            buy_type = 0;

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            hickty_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401115>("Proto10401115", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = buy_type;
            field = m_field_list[1];
            field.int32_value = hickty_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed before the read, so a slot the stream leaves unset reads back
            // as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            buy_type = field.int32_value;

            field = m_field_list[1];
            hickty_id = field.int32_value;
        }
    }
}
