/*
 * Carries a vip_type in slot 0 of the inherited field list. Serialize copies it into int32_value
 * before serialize_stream, and Deserialize copies it back after reset() and unserialize_stream.
 * Dispose returns the instance to ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto11400803 : ProtoMessage, IDisposable, IObjectInPool
    {
        //VIP类型
        public Int32 vip_type;
    
        public Proto11400803()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            // Starts at 0 until set by the caller or read from a stream.
            vip_type = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400803", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = vip_type;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            vip_type = field.int32_value;
        }
    }
}
