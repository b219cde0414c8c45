/*
 * Moves four int32 values between the public fields and base-class field slots 0 to 3, in
 * declaration order. The constructor sizes, builds and zeroes the slots. Serialize copies the
 * fields into the slots and then writes the stream. Deserialize zeroes everything, reads the
 * stream into the slots and copies them back. Dispose hands the instance back to the factory pool.
 */
using System;

namespace Proto
{
    public class Proto10100214 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto10100214() 
        {
            // m_field_size is set first because init_fields and reset follow it, and reset writes
            // slots 0 through 3.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public int index = 0;

        public int buy_index = 0;

        public int cash_coupon_use = 0;

        public int amount = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            index = 0;

            m_field_list[1].field_type = 1;
            m_field_list[1].int32_value = 0;
            buy_index = 0;

            m_field_list[2].field_type = 1;
            m_field_list[2].int32_value = 0;
            cash_coupon_use = 0;

            m_field_list[3].field_type = 1;
            m_field_list[3].int32_value = 0;
            amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100214", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;

            m_field_list[1].int32_value = buy_index;

            m_field_list[2].int32_value = cash_coupon_use;

            m_field_list[3].int32_value = amount;


            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first keeps values from an earlier pooled use out of the fields copied back
            // below.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            index = field.int32_value;
            field = m_field_list[1];
            buy_index = field.int32_value;
            field = m_field_list[2];
            cash_coupon_use = field.int32_value;
            field = m_field_list[3];
            amount = field.int32_value;

        }
    }
}
