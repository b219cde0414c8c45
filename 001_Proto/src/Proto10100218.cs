/*
 * Carries one int32 value, act_id, in slot 0 of m_field_list. The public field is copied into the
 * slot only by Serialize and out of it only by Deserialize, so slot changes made in between do not
 * reach act_id.
 */
using System;

namespace Proto
{
    public class Proto10100218 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int act_id;
        public Proto10100218()
        {
            m_field_size = 1;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            act_id = 0;
        }

        public void Dispose()
        {
            // Hands this instance to the factory's recycle_instance under the key "Proto10100218",
            // the class name written as a string.
            ProtoFactory.Instance().recycle_instance<Proto10100218>("Proto10100218", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = act_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            act_id = field.int32_value;
        }
    }
}
