/*
 * Converts a respone_type and a List<long> role_id between public fields and two slots of
 * m_field_list, typed INT32 and ARRAY_INT64. Serialize points the slots at the current values
 * before serialize_stream. Deserialize resets, calls unserialize_stream, then takes the slot
 * values back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto10100309 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int respone_type;
        public List<long> role_id = new List<long>();

        public Proto10100309()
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
            // A null slot is linked to the role_id list itself. A slot that still holds a list has
            // that list cleared instead, so either way the instance starts empty.
            if (field.object_value == null)
                field.object_value = role_id;
            else
                ((IList)field.object_value).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100309>("Proto10100309", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = respone_type;
            // The list goes into the slot as a reference, not a copy, so serialize_stream sees the
            // live role_id contents.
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
            // role_id takes over the list the slot holds after reading. Nulling the slot lets the
            // next reset link it to that same list.
            role_id = (List<long>)field.object_value;
            field.object_value = null;
        }
    }
}
