/*
 * Converts a 64-bit role_id and a 32-bit type between public fields and the two typed slots of the
 * inherited m_field_list. Serialize copies the fields into the slots and then calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slot values
 * back out. Dispose hands the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto10100307 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int type;

        public Proto10100307()
        {
            // The slot count is set before init_fields and reset, and both index slots 0 and 1, so
            // it has to match the slots used below.
            m_field_size = 2;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT64;
            field.int64_value = 0;
            role_id = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100307>("Proto10100307", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = type;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes both slots, so a value the stream leaves unset reads back as
            // 0.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            role_id = field.int64_value;

            field = m_field_list[1];
            type = field.int32_value;
        }
    }
}
