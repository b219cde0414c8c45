/*
 * Holds one int, index, mirrored in ProtoField slot 0. Serialize copies index into the slot before
 * writing, Deserialize zeroes the slot and reads it back, and Dispose hands the object to
 * ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto50400943 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;

        public Proto50400943()
        {
            m_field_size = 1UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50400943.index
            field.field_type = 1UL;
            field.int32_value = 0;
            index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50400943", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means that a read which leaves slot 0 untouched gives index 0, not the
            // old value.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                index = field.int32_value;
            }
        }
    }
}
