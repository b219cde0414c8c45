/*
 * Carries one int32 value, script_type, through slot 0 of m_field_list. Serialize copies it in and
 * writes, and Deserialize resets, reads and copies it out. Dispose hands the instance to
 * ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto10400921 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int script_type;
        public Proto10400921()
        {
            m_field_size = 1;
            init_fields();

            // Calling reset here gives a fresh instance the same zeroed state as one passing
            // through Deserialize.
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            script_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400921>("Proto10400921", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = script_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_type = field.int32_value;
        }
    }
}
