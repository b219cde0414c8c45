/*
 * Converts eight values between public fields and eight typed slots of m_field_list: five ints,
 * one long team_id and two List<long> sets. The slot index fixes each value's position: 0
 * script_sort, 1 piece, 2 chapter, 3 replacements_set, 4 team_id, 5 team_set, 6 cheer_num, 7
 * encourage_num. reset, Serialize and Deserialize must all keep that order. Serialize loads the
 * slots and calls serialize_stream. Deserialize resets, calls unserialize_stream, then unloads the
 * slots. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto10400901 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int script_sort;
        public int piece;
        public int chapter;
        public List<long> replacements_set = new List<long>();
        public long team_id;
        public List<long> team_set = new List<long>();
        public int cheer_num;
        public int encourage_num;

        public Proto10400901()
        {
            // There are eight slots, one per public field. A new field needs this count raised and
            // a matching block at the same index in reset, Serialize and Deserialize.
            m_field_size = 8;
            init_fields();
            reset();
        }
    
        /// <summary>
        /// Called by the constructor and at the start of every Deserialize. It fixes each slot's
        /// wire type, zeroes the scalars and empties both lists, so nothing from an earlier message
        /// carries over.
        /// </summary>
        public void reset()
        {
            ProtoField field;

            field = m_field_list[ 0 ];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            script_sort = 0;


            field = m_field_list[1];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            piece = 0;


            field = m_field_list[2];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            chapter = 0;


            field = m_field_list[3];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT64;
            replacements_set.Clear();
            // After Deserialize the slot is null, so this links it to the list the field now
            // holds. A slot still holding a list has that list cleared instead.
            if (field.object_value == null)
                field.object_value = replacements_set;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[4];
            // team_id is the only 64-bit scalar here, so it uses int64_value while the other
            // scalars use int32_value.
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT64;
            field.int64_value = 0;
            team_id = 0;


            field = m_field_list[5];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_ARRAY_INT64;
            team_set.Clear();
            // This follows the same link-or-clear rule as slot 3, applied to team_set.
            if (field.object_value == null)
                field.object_value = team_set;
            else
                ((IList)field.object_value).Clear();


            field = m_field_list[6];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            cheer_num = 0;


            field = m_field_list[7];
            field.field_type = (uint)PROTOCOL_FIELD_TYPE.E_PROTO_FIELD_TYPE_INT32;
            field.int32_value = 0;
            encourage_num = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400901>("Proto10400901", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = script_sort;
            m_field_list[1].int32_value = piece;
            m_field_list[2].int32_value = chapter;
            // Both lists enter their slots as references, so serialize_stream reads their live
            // contents rather than a snapshot.
            m_field_list[3].object_value = replacements_set;
            m_field_list[4].int64_value = team_id;
            m_field_list[5].object_value = team_set;
            m_field_list[6].int32_value = cheer_num;
            m_field_list[7].int32_value = encourage_num;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before reading leaves every slot typed and zeroed, so a scalar absent from
            // the stream reads back as 0.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            script_sort = field.int32_value;

            field = m_field_list[1];
            piece = field.int32_value;

            field = m_field_list[2];
            chapter = field.int32_value;

            field = m_field_list[3];
            // The field takes the list object the slot holds after reading, and nulling the slot
            // lets the next reset relink it. Scalar slots need no nulling because reset overwrites
            // them.
            replacements_set = (List<long>)field.object_value;
            field.object_value = null;

            field = m_field_list[4];
            team_id = field.int64_value;

            field = m_field_list[5];
            // team_set is handed over from slot 5 the same way.
            team_set = (List<long>)field.object_value;
            field.object_value = null;

            field = m_field_list[6];
            cheer_num = field.int32_value;

            field = m_field_list[7];
            encourage_num = field.int32_value;
        }
    }
}
