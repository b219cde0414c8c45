/*
 * Carries two long tick values and an int area_version in ProtoField slots 0 to 2. Slots 0 and 1
 * use int64_value and slot 2 uses int32_value. reset, Serialize and Deserialize must each read or
 * write the matching member, or a value lands in a member the slot's type does not use.
 */
using System;

namespace Proto
{
    public class Proto50102019 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long begin_tick;
        public long end_tick;
        public int area_version;

        public Proto50102019()
        {
            m_field_size = 3UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto50102019.begin_tick
            // The two long fields are tagged 2UL, while area_version below uses 1UL, the tag given
            // to every int32 slot in these messages.
            field.field_type = 2UL;
            field.int64_value = 0L;
            begin_tick = 0L;
            field = m_field_list[1];  // .Proto50102019.end_tick
            field.field_type = 2UL;
            field.int64_value = 0L;
            end_tick = 0L;
            field = m_field_list[2];  // .Proto50102019.area_version
            field.field_type = 1UL;
            field.int32_value = 0;
            area_version = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50102019", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The ticks are copied as long into int64_value, so no narrowing happens on the way
            // out.
            m_field_list[0].int64_value = begin_tick;
            m_field_list[1].int64_value = end_tick;
            m_field_list[2].int32_value = area_version;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                begin_tick = field.int64_value;
                field = m_field_list[1];
                end_tick = field.int64_value;
                field = m_field_list[2];
                area_version = field.int32_value;
            }
        }
    }
}
