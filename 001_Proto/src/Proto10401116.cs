/*
 * Carries two int32 values through the inherited field slots that the base class streams: type in
 * slot 0 and page in slot 1. Serialize copies them into the slots before writing. Deserialize
 * resets, reads and copies them back, so every method must use the same index for each field.
 */
using System;
namespace Proto
{
    public class Proto10401116 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int page;

        public Proto10401116()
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
            type = 0;

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            page = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401116>("Proto10401116", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = type;
            field = m_field_list[1];
            field.int32_value = page;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means an unset slot yields 0 instead of a value from a previous pooled
            // use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;

            field = m_field_list[1];
            page = field.int32_value;
        }
    }
}
