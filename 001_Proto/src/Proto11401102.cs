/*
 * Carries two 32-bit values, ach_index in slot 0 and achieve_id in slot 1, between public fields
 * and m_field_list. Serialize loads both slots and calls serialize_stream. Deserialize resets,
 * calls unserialize_stream and copies both back out. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto11401102 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int ach_index;
        public int achieve_id;

        public Proto11401102()
        {
            // Two slots, matching indices 0 and 1 used in reset, Serialize and Deserialize.
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            ach_index = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            achieve_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401102>("Proto11401102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ach_index;
            m_field_list[1].int32_value = achieve_id;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed before reading, so any value the stream omits reads as 0.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            ach_index = field.int32_value;

            field = m_field_list[1];
            achieve_id = field.int32_value;
        }
    }
}
