/*
 * Sends one donate_type value through slot 0 of the inherited field list; the field comment lists
 * 1 and 2 as the donation ways. No range check is made, so any Int32 is copied into the slot by
 * Serialize and back out by Deserialize.
 */
using System;

namespace Proto
{
    public class Proto10100613 : ProtoMessage, IDisposable, IObjectInPool
    {
        //捐赠方式， 1-财务，2-钻石
        public Int32 donate_type;
    
        public Proto10100613()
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
            // 0 is the reset value and is neither of the two listed ways.
            donate_type = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100613", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = donate_type;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            donate_type = field.int32_value;
        }
    }
}
