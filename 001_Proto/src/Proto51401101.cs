/*
 * Converts two lists of pooled objects, achieve_list (ProtoAchieveDetail) and point_set
 * (ProtoPairObj), plus two ints, between public fields and four typed slots of m_field_list. Slot
 * order is 0 achieve_list, 1 achieve_level, 2 point_set, 3 progress. reset calls Dispose on the
 * list elements before clearing. Deserialize copies the elements read into the emptied field
 * lists. Dispose returns the message to the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401101 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<ProtoAchieveDetail> achieve_list = new List<ProtoAchieveDetail>();
        public int achieve_level;
        public List<ProtoPairObj> point_set = new List<ProtoPairObj>();
        public int progress;

        public Proto51401101()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
    
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_OBJECT;
            field.field_type_name = "ProtoAchieveDetail";
            // Each element's Dispose runs before the clear, since clearing removes the list's
            // references to them. A null or empty list skips the loop.
            if(achieve_list != null && achieve_list.Count > 0)
            {
                for(int _i=0; _i<achieve_list.Count; _i++)
                {
                    achieve_list[_i].Dispose();
                }
                achieve_list.Clear();
            }

            // A null slot is linked to achieve_list itself. A slot already holding a list has that
            // list emptied.
            if (field.object_value == null)
                field.object_value = achieve_list;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            achieve_level = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_OBJECT;
            field.field_type_name = "ProtoPairObj";
            // point_set gets the same dispose-then-clear treatment as achieve_list.
            if(point_set != null && point_set.Count > 0)
            {
                for(int _i=0; _i<point_set.Count; _i++)
                {
                    point_set[_i].Dispose();
                }
                point_set.Clear();
            }

            // This is the same link-or-clear rule, for slot 2.
            if (field.object_value == null)
                field.object_value = point_set;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            progress = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401101>("Proto51401101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both lists are passed as references, so serialize_stream reads their contents as
            // they are at call time.
            m_field_list[0].object_value = achieve_list;
            m_field_list[1].int32_value = achieve_level;
            m_field_list[2].object_value = point_set;
            m_field_list[3].int32_value = progress;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            // The slot's list is taken as a plain IList and nulled so the next reset relinks the
            // slot. Each element is cast and appended to achieve_list, which reset emptied.
            // Clearing the slot's list afterwards leaves the field as the only holder of the read
            // objects.
            IList __achieve_list = (IList)field.object_value;
            field.object_value = null;
            if(__achieve_list != null)
            {
                for(int _i=0; _i<__achieve_list.Count; _i++)
                {
                    achieve_list.Add(((ProtoAchieveDetail)__achieve_list[_i]));
                }
                __achieve_list.Clear();
            }

            field = m_field_list[1];
            achieve_level = field.int32_value;

            field = m_field_list[2];
            // The elements of point_set are handed over the same way. Two read pairs become
            // point_set[0] and point_set[1].
            IList __point_set = (IList)field.object_value;
            field.object_value = null;
            if(__point_set != null)
            {
                for(int _i=0; _i<__point_set.Count; _i++)
                {
                    point_set.Add(((ProtoPairObj)__point_set[_i]));
                }
                __point_set.Clear();
            }

            field = m_field_list[3];
            progress = field.int32_value;
        }
    }
}
