/*
 * Carries two int32 values, activity_id in slot 0 and count in slot 1 of m_field_list. Members and
 * slots are synchronised only inside Serialize and Deserialize. Dispose passes the instance to
 * ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto10102061 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int count;
        public Proto10102061()
        {
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102061>("Proto10102061", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].int32_value = count;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes both slots and both members first, so after a read each member holds
            // what the stream left in its slot, with 0 as the reset value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            activity_id = field.int32_value;

            field = m_field_list[1];
            count = field.int32_value;
        }
    }
}
