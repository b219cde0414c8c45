/*
 * Exchanges one int32, dice_num, through field slot 0. On Dispose the instance is recycled into
 * the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
    public class Proto51405012 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto51405012() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public int dice_num = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            dice_num = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51405012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = dice_num;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes slot 0 and dice_num before the read, so a recycled instance brings no
            // earlier dice_num into the copy-back.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            dice_num = field.int32_value;
        }
    }
}
