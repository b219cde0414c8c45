/*
 * Converts a cur_label_id, three int lists, a list of ProtoLimitTimeLabel objects and one
 * ProtoFightPro object between public fields and six typed slots of m_field_list. Nested objects
 * are created through ProtoFactory, and reset and Deserialize call Dispose on the ones they let
 * go. Serialize loads the slots and calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, then moves each slot value into its field. Dispose returns this message to
 * the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400701 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int cur_label_id;
        public List<int> permant_label_list = new List<int>();
        public List<ProtoLimitTimeLabel> limit_time_label_list = new List<ProtoLimitTimeLabel>();
        /// <summary>
        /// Created through the factory when the instance is built, so the first reset finds an
        /// object to reset instead of creating one.
        /// </summary>
        public ProtoFightPro prop_list = (ProtoFightPro)ProtoFactory.Instance().create_instance("ProtoFightPro");
        public List<int> unshown_list = new List<int>();
        public List<int> func_label_list = new List<int>();

        public Proto51400701()
        {
            // Six slots: 0 cur_label_id, 1 permant_label_list, 2 limit_time_label_list, 3
            // prop_list, 4 unshown_list, 5 func_label_list.
            m_field_size = 6;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            cur_label_id = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT32;
            permant_label_list.Clear();
            if (field.object_value == null)
                field.object_value = permant_label_list;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_OBJECT;
            // The type name is set alongside ARRAY_OBJECT, naming the element type for this slot.
            field.field_type_name = "ProtoLimitTimeLabel";
            // Each label's Dispose is called before the list is cleared, because the clear drops
            // the list's only references to them. The null check skips this when the list is
            // missing or already empty.
            if(limit_time_label_list != null && limit_time_label_list.Count > 0)
            {
                for(int _i=0; _i<limit_time_label_list.Count; _i++)
                {
                    limit_time_label_list[_i].Dispose();
                }
                limit_time_label_list.Clear();
            }

            // A null slot is linked to limit_time_label_list. A slot still holding a list has that
            // list cleared.
            if (field.object_value == null)
                field.object_value = limit_time_label_list;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_OBJECT;
            field.field_type_name = "ProtoFightPro";
            // An existing ProtoFightPro is reset in place, and a new one is created only if the
            // field is null. Either way the slot ends up pointing at the current instance.
            if (prop_list != null) prop_list.reset();
            else prop_list = (ProtoFightPro)ProtoFactory.Instance().create_instance("ProtoFightPro");
            field.object_value = prop_list;


            field = m_field_list[4];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT32;
            unshown_list.Clear();
            if (field.object_value == null)
                field.object_value = unshown_list;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[5];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT32;
            func_label_list.Clear();
            if (field.object_value == null)
                field.object_value = func_label_list;
            else
                ((IList)field.object_value).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400701>("Proto51400701", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = cur_label_id;
            m_field_list[1].object_value = permant_label_list;
            // The list and object slots receive references, so serialize_stream works from the
            // live lists and the live prop_list.
            m_field_list[2].object_value = limit_time_label_list;
            m_field_list[3].object_value = prop_list;
            m_field_list[4].object_value = unshown_list;
            m_field_list[5].object_value = func_label_list;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so the object list is empty and prop_list is freshly reset before
            // reading.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            cur_label_id = field.int32_value;

            field = m_field_list[1];
            // Each int list is adopted by reference from its slot, and the slot is nulled so the
            // next reset relinks it.
            permant_label_list = (List<int>)field.object_value;
            field.object_value = null;

            field = m_field_list[2];
            // The slot's list is read as a plain IList and each element is cast and appended to
            // limit_time_label_list. The slot's list is then cleared so only the field keeps the
            // labels. With three labels read, the field ends with three entries and the slot list
            // with none.
            IList __limit_time_label_list = (IList)field.object_value;
            field.object_value = null;
            if(__limit_time_label_list != null)
            {
                for(int _i=0; _i<__limit_time_label_list.Count; _i++)
                {
                    limit_time_label_list.Add(((ProtoLimitTimeLabel)__limit_time_label_list[_i]));
                }
                __limit_time_label_list.Clear();
            }

            field = m_field_list[3];
            // Dispose is called on the ProtoFightPro the field held, and the field then takes
            // whatever object the slot holds after reading. The slot is nulled so reset will point
            // it at this new object.
            if(prop_list != null)
            prop_list.Dispose();
            prop_list = (ProtoFightPro)field.object_value;
            field.object_value = null;

            field = m_field_list[4];
            unshown_list = (List<int>)field.object_value;
            field.object_value = null;

            field = m_field_list[5];
            func_label_list = (List<int>)field.object_value;
            field.object_value = null;
        }
    }
}
