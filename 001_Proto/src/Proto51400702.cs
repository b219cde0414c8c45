/*
 * Carries one 32-bit label_id through slot 0 of m_field_list. Serialize copies it in before
 * serialize_stream, Deserialize resets, reads and copies it out, and Dispose returns the instance
 * to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto51400702 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int label_id;

        public Proto51400702()
        {
            m_field_size = 1;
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
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400702>("Proto51400702", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = label_id;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The slot is zeroed before reading, so label_id is 0 when the stream does not set it.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            label_id = field.int32_value;
        }
    }
}
