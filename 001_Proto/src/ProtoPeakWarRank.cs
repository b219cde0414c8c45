/*
 * Holds six values (a rank, a 64-bit role id, a name string and three int counters) and keeps them
 * in step with slots 0 to 5 of the ProtoMessage field table. reset zeroes both the fields and the
 * slots. Serialize copies the fields into the slots before serialize_stream writes them, and
 * Deserialize resets, decodes into the slots with unserialize_stream and copies them back. Dispose
 * returns the instance to the factory pool under "ProtoPeakWarRank".
 */
using System;

namespace Proto
{ 
   public class ProtoPeakWarRank : ProtoMessage, IDisposable,IObjectInPool
   {
         public int rank;
         public long role_id;
         public string role_name = "";
         public int kill_amount;
         public int floor;
         public int exploit;

        public ProtoPeakWarRank()
        {
            // reset, Serialize and Deserialize index slots 0 to 5, so this count must match the
            // six fields. A new field needs this raised and a step at the same index in all three
            // methods.
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = 1;
            _field.int32_value = 0;
             rank = 0;
            _field = m_field_list[1];
            _field.field_type = 2;
            _field.int64_value = 0;
             role_id = 0;
            _field = m_field_list[2];
            _field.field_type = 7;
            _field.string_value = "";
             role_name = "";
            _field = m_field_list[3];
            _field.field_type = 1;
            _field.int32_value = 0;
             kill_amount = 0;
            _field = m_field_list[4];
            _field.field_type = 1;
            _field.int32_value = 0;
             floor = 0;
            _field = m_field_list[5];
            _field.field_type = 1;
            _field.int32_value = 0;
             exploit = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoPeakWarRank", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
              m_field_list[0].int32_value = rank;
              m_field_list[1].int64_value = role_id;
              m_field_list[2].string_value = role_name;
              m_field_list[3].int32_value = kill_amount;
              m_field_list[4].int32_value = floor;
              m_field_list[5].int32_value = exploit;
              serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before unserialize_stream, so a slot the decode leaves untouched yields 0
            // or "" in its field instead of a value from an earlier message.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
               _field = m_field_list[0];
              rank = _field.int32_value;
               _field = m_field_list[1];
              role_id = _field.int64_value;
               _field = m_field_list[2];
              role_name = _field.string_value;
               _field = m_field_list[3];
              kill_amount = _field.int32_value;
               _field = m_field_list[4];
              floor = _field.int32_value;
               _field = m_field_list[5];
              exploit = _field.int32_value;
        }
    }
}
