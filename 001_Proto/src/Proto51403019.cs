/*
 * Carries three int32 values through the inherited field slots that the base class streams:
 * transfer_id in slot 0, skill_id in slot 1 and skill_level in slot 2. Serialize copies each field
 * into its slot and then writes. Deserialize resets all three, reads, and copies them back. A
 * field added later needs a raised m_field_size and the same new index in reset, Serialize and
 * Deserialize.
 */
using System;
namespace Proto
{
    public class Proto51403019 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int transfer_id;
        public int skill_id;
        public int skill_level;

        public Proto51403019()
        {
            m_field_size = 3;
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

            varField = m_field_list[2];
            varField.field_type = 1;
            varField.int32_value = 0;
            skill_level = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403019>("Proto51403019", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = transfer_id;
            field = m_field_list[1];
            field.int32_value = skill_id;
            field = m_field_list[2];
            field.int32_value = skill_level;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // All three slots are zeroed before the read, so any slot the stream leaves unset
            // reads back as 0 rather than as an earlier pooled value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;

            field = m_field_list[1];
            skill_id = field.int32_value;

            field = m_field_list[2];
            skill_level = field.int32_value;
        }
    }
}
