/*
 * Carries one int32 value, activity_id, through slot 0 of m_field_list. Serialize copies it in
 * before serialize_stream, and Deserialize copies it out after reset and unserialize_stream.
 * Dispose hands the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto10102060 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public Proto10102060()
        {
            m_field_size = 1;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 1 is the one this code pairs with int32_value.
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102060>("Proto10102060", this);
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
