/*
 * Carries a single 32-bit mall_type through slot 0 of the inherited field list. Serialize copies
 * the public field into the slot and then calls serialize_stream. Deserialize resets, reads the
 * stream, and copies the slot back into the field. Dispose hands the instance to ProtoFactory's
 * pool.
 */
using System;

namespace Proto
{
    public class Proto10100021 : ProtoMessage, IDisposable, IObjectInPool
    {
        //Mall类型
        public Int32 mall_type;
    
        public Proto10100021()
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
            mall_type = 0;
        }
        
        public void Dispose()
        {
            // Nothing is released here; the instance goes back to the factory under the literal
            // key "Proto10100021".
            ProtoFactory.Instance().recycle_instance("Proto10100021", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = mall_type;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            mall_type = field.int32_value;
        }
    }
}
