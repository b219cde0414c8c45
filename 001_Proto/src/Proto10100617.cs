/*
 * Carries one 64-bit role_index in slot 0 of the inherited field list. The constructor sets a size
 * of 1 and calls init_fields() before reset(), which reads slot 0. Serialize and Deserialize move
 * role_index into and out of int64_value around the stream call.
 */
using System;

namespace Proto
{
    public class Proto10100617 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色ID
        public Int64 role_index;
    
        public Proto10100617()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100617", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_index;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Read after unserialize_stream, so it holds what the stream put in the slot, or the 0
            // left by reset().
            role_index = field.int64_value;
        }
    }
}
