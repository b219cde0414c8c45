/*
 * Holds one int32, activity_id, in field slot 0. Serialize copies it into the slot before
 * serialize_stream writes, and Deserialize resets, reads, then copies the slot back.
 */
using System;

namespace Proto
{
    public class Proto10102002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto10102002() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public int activity_id = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            activity_id = 0;
        }

        public void Dispose()
        {
            // The pool key is the class name as a string. Dispose itself does not call reset; that
            // happens only in the constructor and in Deserialize.
            ProtoFactory.Instance().recycle_instance("Proto10102002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = activity_id;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            activity_id = field.int32_value;
        }
    }
}
