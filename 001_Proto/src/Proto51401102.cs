/*
 * Carries a single 32-bit achieve_id through slot 0 of m_field_list. Serialize copies it in before
 * serialize_stream, Deserialize resets, reads and copies it out, and Dispose returns the instance
 * to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto51401102 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int achieve_id;

        public Proto51401102()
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
            achieve_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401102>("Proto51401102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = achieve_id;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The slot is zeroed before reading, so achieve_id is 0 if the stream does not set it.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            achieve_id = field.int32_value;
        }
    }
}
