/*
 * Converts oper_type and oper_result (32-bit ints) and an oper_name string between public fields
 * and three slots of m_field_list. Serialize copies them in and calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies them back. Dispose returns the instance
 * to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto80400310 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int oper_type;
        public int oper_result;
        /// <summary>
        /// Starts as "" and reset restores "", so the field is not null after construction or
        /// reset.
        /// </summary>
        public string oper_name = "";

        public Proto80400310()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            oper_type = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            oper_result = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_STRING;
            // The slot and the field are both reset to "", so a name the stream omits reads back
            // as empty.
            field.string_value = "";
            oper_name = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400310>("Proto80400310", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = oper_type;
            m_field_list[1].int32_value = oper_result;
            m_field_list[2].string_value = oper_name;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            // reset runs first, so the two ints read as 0 and oper_name as "" unless the stream
            // sets them.
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            oper_type = field.int32_value;

            field = m_field_list[1];
            oper_result = field.int32_value;

            field = m_field_list[2];
            oper_name = field.string_value;
        }
    }
}
