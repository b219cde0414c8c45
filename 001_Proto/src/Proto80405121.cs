/*
 * Carries two int32 values through the inherited field slots that the base class streams: money in
 * slot 0 and count in slot 1. Serialize copies them into their slots before writing. Deserialize
 * resets, reads and copies them back, so the index for each field must agree across the three
 * methods.
 */
using System;
namespace Proto
{
    public class Proto80405121 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int money;
        public int count;

        public Proto80405121()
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
            money = 0;

            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80405121>("Proto80405121", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = money;
            field = m_field_list[1];
            field.int32_value = count;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a slot the stream leaves unset yields 0 instead of a value from
            // a previous pooled use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            money = field.int32_value;

            field = m_field_list[1];
            count = field.int32_value;
        }
    }
}
