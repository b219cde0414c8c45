/*
 * Converts three ints (operate, label_id, left_time) and a nested ProtoFightPro between public
 * fields and four typed slots of m_field_list. Serialize loads the slots and calls
 * serialize_stream. Deserialize resets, calls unserialize_stream, then copies the ints and swaps
 * in the ProtoFightPro read from slot 3. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    public class Proto81400701 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int operate;
        public int label_id;
        public int left_time;
        /// <summary>
        /// Made through the factory at construction, so reset can reset it in place.
        /// </summary>
        public ProtoFightPro prop_list = (ProtoFightPro)ProtoFactory.Instance().create_instance("ProtoFightPro");

        public Proto81400701()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            operate = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            label_id = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            left_time = 0;


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_OBJECT;
            field.field_type_name = "ProtoFightPro";
            // An existing prop_list is reset in place, and one is created only when the field is
            // null. The slot then references it.
            if (prop_list != null) prop_list.reset();
            else prop_list = (ProtoFightPro)ProtoFactory.Instance().create_instance("ProtoFightPro");
            field.object_value = prop_list;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400701>("Proto81400701", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = operate;
            m_field_list[1].int32_value = label_id;
            m_field_list[2].int32_value = left_time;
            // A reference assignment, so serialize_stream sees prop_list as it is at call time.
            m_field_list[3].object_value = prop_list;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            operate = field.int32_value;

            field = m_field_list[1];
            label_id = field.int32_value;

            field = m_field_list[2];
            left_time = field.int32_value;

            field = m_field_list[3];
            // Dispose is called on the ProtoFightPro the field held, then the field takes the
            // object the slot holds after reading. The slot is nulled so the next reset points it
            // at that object.
            if(prop_list != null)
            prop_list.Dispose();
            prop_list = (ProtoFightPro)field.object_value;
            field.object_value = null;
        }
    }
}
