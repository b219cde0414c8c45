/*
 * Carries two int32 values through the inherited field slots that the base class streams: count in
 * slot 0 and money in slot 1. Serialize copies them into their slots before writing. Deserialize
 * resets, reads and copies them back, so each field's index must match across the three methods.
 */
using System;
namespace Proto
{
    public class Proto50401117 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int count;
        public int money;

        public Proto50401117()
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
            count = 0;

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            money = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50401117>("Proto50401117", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = count;
            field = m_field_list[1];
            field.int32_value = money;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed first, so a slot the stream leaves unset reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            count = field.int32_value;

            field = m_field_list[1];
            money = field.int32_value;
        }
    }
}
