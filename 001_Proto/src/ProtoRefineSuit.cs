/*
 * Holds three integers, is_activity, level and count, kept in step with slots 0 to 2 of the
 * ProtoMessage field table. reset zeroes the fields and slots, and Serialize copies the fields
 * into the slots and writes them. Deserialize resets, decodes into the slots and copies them back.
 * Dispose hands the instance to the factory pool.
 */
using System;

namespace Proto
{ 
   public class ProtoRefineSuit : ProtoMessage, IDisposable,IObjectInPool
   {
         public int is_activity;
         public int level;
         public int count;

        public ProtoRefineSuit()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = 1;
            _field.int32_value = 0;
             is_activity = 0;
            _field = m_field_list[1];
            _field.field_type = 1;
            _field.int32_value = 0;
             level = 0;
            _field = m_field_list[2];
            _field.field_type = 1;
            _field.int32_value = 0;
             count = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoRefineSuit", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
              m_field_list[0].int32_value = is_activity;
              m_field_list[1].int32_value = level;
              m_field_list[2].int32_value = count;
              serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because reset runs first, any of the three slots that unserialize_stream does not
            // write reads back as 0, so no value survives from an earlier decode.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
               _field = m_field_list[0];
              is_activity = _field.int32_value;
               _field = m_field_list[1];
              level = _field.int32_value;
               _field = m_field_list[2];
              count = _field.int32_value;
        }
    }
}
