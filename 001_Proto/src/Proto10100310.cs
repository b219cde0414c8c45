/*
 * Converts a respone_type and a List<long> role_id between public fields and two slots of
 * m_field_list, typed INT32 and ARRAY_INT64. Serialize loads the slots and calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and unloads the slots. Dispose gives the instance
 * back to the ProtoFactory pool so it can be handed out again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto10100310 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int respone_type;
        public List<long> role_id = new List<long>();

        public Proto10100310()
        {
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
            respone_type = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT64;
            role_id.Clear();
            // When the slot is null it is linked to role_id. Otherwise the list it already
            // references is emptied, so leftovers from an earlier message never reach the slot.
            if (field.object_value == null)
                field.object_value = role_id;
            else
                ((IList)field.object_value).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100310>("Proto10100310", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = respone_type;
            // A reference assignment, so whatever role_id holds at call time is what
            // serialize_stream works from.
            m_field_list[1].object_value = role_id;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            respone_type = field.int32_value;

            field = m_field_list[1];
            // The field adopts the list object left in the slot by unserialize_stream. The slot is
            // then nulled, so reset relinks it to this list next time.
            role_id = (List<long>)field.object_value;
            field.object_value = null;
        }
    }
}
