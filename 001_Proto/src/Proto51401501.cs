/*
 * Moves three int32 values and one int64, refresh_tick, through slots 0 to 3. Each slot's
 * field_type, 1 or 2, is paired with the int32_value or int64_value member it uses. Serialize
 * fills the slots from the fields and writes, Deserialize resets, reads and copies back, and
 * Dispose returns the instance to the pool.
 */
using System;

namespace Proto
{
    public class Proto51401501 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto51401501() 
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public int integral_num = 0;

        public int frag_count = 0;

        public long refresh_tick = 0;

        public int rune_times = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            integral_num = 0;

            m_field_list[1].field_type = 1;
            m_field_list[1].int32_value = 0;
            frag_count = 0;

            // Slot 2 pairs field_type 2 with int64_value, so refresh_tick keeps its full long
            // range. The other slots use 1 with int32_value.
            m_field_list[2].field_type = 2;
            m_field_list[2].int64_value = 0;
            refresh_tick = 0;

            m_field_list[3].field_type = 1;
            m_field_list[3].int32_value = 0;
            rune_times = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401501", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = integral_num;

            m_field_list[1].int32_value = frag_count;

            m_field_list[2].int64_value = refresh_tick;

            m_field_list[3].int32_value = rune_times;


            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            integral_num = field.int32_value;
            field = m_field_list[1];
            frag_count = field.int32_value;
            field = m_field_list[2];
            // Slot 2 is read from int64_value, the same member that Serialize writes and reset
            // zeroes.
            refresh_tick = field.int64_value;
            field = m_field_list[3];
            rune_times = field.int32_value;

        }
    }
}
