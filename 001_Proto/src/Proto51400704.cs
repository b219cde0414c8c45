/*
 * Carries two 32-bit values, label_id in slot 0 and left_time in slot 1, between public fields and
 * m_field_list. Serialize copies them in and calls serialize_stream. Deserialize resets, calls
 * unserialize_stream and copies them back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto51400704 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int label_id;
        public int left_time;

        public Proto51400704()
        {
            // Two slots, index 0 for label_id and 1 for left_time, in the same order in every
            // method below.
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
            label_id = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            left_time = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400704>("Proto51400704", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = label_id;
            m_field_list[1].int32_value = left_time;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed first, so a value missing from the stream reads as 0.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            label_id = field.int32_value;

            field = m_field_list[1];
            left_time = field.int32_value;
        }
    }
}
