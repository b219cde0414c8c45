/*
 * Carries three int values, value1, value2 and left_tick, in ProtoField slots 0 to 2 in
 * declaration order. The constructor builds and zeroes the slots, Serialize copies the fields in
 * before writing, Deserialize reads them back, and Dispose returns the object to ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto50102202 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int value1;
        public int value2;
        public int left_tick;

        public Proto50102202()
        {
            // Three slots are sized before init_fields; reset then writes indices 0 to 2, so it
            // must run last.
            m_field_size = 3UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50102202.value1
            field.field_type = 1UL;
            field.int32_value = 0;
            value1 = 0;
            field = m_field_list[1];  // .Proto50102202.value2
            field.field_type = 1UL;
            field.int32_value = 0;
            value2 = 0;
            field = m_field_list[2];  // .Proto50102202.left_tick
            field.field_type = 1UL;
            field.int32_value = 0;
            left_tick = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50102202", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = value1;
            m_field_list[1].int32_value = value2;
            m_field_list[2].int32_value = left_tick;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the read so that any slot the stream leaves untouched comes back
            // as 0 instead of keeping the previous message's value.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                value1 = field.int32_value;
                field = m_field_list[1];
                value2 = field.int32_value;
                field = m_field_list[2];
                left_tick = field.int32_value;
            }
        }
    }
}
