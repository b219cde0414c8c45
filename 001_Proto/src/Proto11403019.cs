/*
 * Carries two int32 values through the inherited field slots that the base class streams:
 * transfer_id in slot 0 and skill_id in slot 1. Serialize copies both into their slots before
 * writing. Deserialize resets, reads and copies them back, so the index for each field must agree
 * across all three methods.
 */
using System;
namespace Proto
{
    public class Proto11403019 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int transfer_id;
        public int skill_id;

        public Proto11403019()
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
            transfer_id = 0;

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            skill_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403019>("Proto11403019", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = transfer_id;
            field = m_field_list[1];
            field.int32_value = skill_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed first, so a slot the stream leaves unset reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;

            field = m_field_list[1];
            skill_id = field.int32_value;
        }
    }
}
