/*
 * Uses a single slot: role_index as an Int64 in slot 0, written by Serialize through int64_value
 * and restored by Deserialize once the stream has been read. Dispose puts the instance back in
 * ProtoFactory's pool.
 */
using System;

namespace Proto
{
    public class Proto10100618 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色ID
        public Int64 role_index;
    
        public Proto10100618()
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
            ProtoFactory.Instance().recycle_instance("Proto10100618", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from role_index on every call, so the value written is
            // whatever the field holds at this moment.
            m_field_list[0].int64_value = role_index;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_index = field.int64_value;
        }
    }
}
