/*
 * Holds one int, page, mirrored in ProtoField slot 0. Serialize copies page into the slot and
 * writes it. Deserialize zeroes the slot, reads, and copies the slot back into page. Dispose hands
 * the object back to ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto10400942 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int page;

        public Proto10400942()
        {
            m_field_size = 1UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto10400942.page
            field.field_type = 1UL;
            field.int32_value = 0;
            page = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400942", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means that a read which leaves slot 0 untouched yields page 0, not the
            // previous value.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                page = field.int32_value;
            }
        }
    }
}
