/*
 * Carries one 64-bit role_id in slot 0 of the inherited field list, stored through int64_value
 * rather than int32_value. Serialize copies the field into the slot before serialize_stream, and
 * Deserialize resets, reads the stream, then copies the slot back.
 */
using System;

namespace Proto
{
    public class Proto10100303 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色id
        public Int64 role_id;
    
        public Proto10100303()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            // reset() runs from the constructor and again at the start of each Deserialize, so it
            // restores both the slot and role_id to 0.
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100303", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
        }
    }
}
