/*
 * Carries a list of Int64 player values in slot 0 and an int32 is_total in slot 1 through the
 * inherited field slots that the base class streams. The list travels by reference. Serialize
 * places player_list itself in the slot, and Deserialize adopts whatever list the read leaves in
 * the slot as the new player_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto10102109 : ProtoMessage, IDisposable, IObjectInPool
    {

        public List<Int64> player_list = new List<Int64>();
        public int is_total;

        public Proto10102109()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 102;
            player_list.Clear();
            // After a Deserialize the slot is null, so it is linked back to player_list here;
            // otherwise the list already held in the slot is emptied.
            if (varField.object_value == null)
            {
                varField.object_value = player_list;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }
            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            is_total = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102109>("Proto10102109", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.object_value = player_list;
            field = m_field_list[1];
            field.int32_value = is_total;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The cast to List<Int64> means the field gets the slot's list object itself, not a
            // copy of its entries.
            player_list = field.object_value as List<Int64>;
            // The slot is left empty so the next reset links it back to player_list.
            field.object_value = null;
            field = m_field_list[1];
            is_total = field.int32_value;
        }
    }
}
