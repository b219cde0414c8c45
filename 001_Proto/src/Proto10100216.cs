/*
 * Carries two int values, act_info and act_index, between public fields and the base class's
 * ProtoField slots 0 and 1. The constructor sets up and zeroes the slots. Serialize copies the
 * fields into the slots before writing, and Deserialize reads the slots back into the fields.
 * Dispose hands the object to ProtoFactory under its type name.
 */
using System;

namespace Proto
{
    public class Proto10100216 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int act_info;
        public int act_index;

        public Proto10100216()
        {
            // m_field_size is set before init_fields. reset must come after both because it
            // indexes m_field_list[0] and [1].
            m_field_size = 2UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto10100216.act_info
            field.field_type = 1UL;
            field.int32_value = 0;
            act_info = 0;
            field = m_field_list[1];  // .Proto10100216.act_index
            field.field_type = 1UL;
            field.int32_value = 0;
            act_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100216", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = act_info;
            m_field_list[1].int32_value = act_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                act_info = field.int32_value;
                field = m_field_list[1];
                act_index = field.int32_value;
            }
        }
    }
}
