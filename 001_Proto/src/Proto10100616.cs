/*
 * Pairs a 64-bit role_index in slot 0 with a 32-bit target_pos in slot 1 of the inherited field
 * list. Serialize copies both into their slots before writing, and Deserialize resets, reads, then
 * copies both back. The field comment calls target_pos an XY coordinate, but it is one Int32 and
 * no packing or unpacking is done here.
 */
using System;

namespace Proto
{
    public class Proto10100616 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色id
        public Int64 role_index;
        //目标XY坐标
        public Int32 target_pos;
    
        public Proto10100616()
        {
            m_field_size = 2;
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
            field = m_field_list[1];
            // The two slots use different value members, int64_value for slot 0 and int32_value
            // for slot 1, and Serialize and Deserialize use the same member per slot as reset()
            // does.
            field.field_type = 1;
            field.int32_value = 0;
            target_pos = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100616", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_index;
            m_field_list[1].int32_value = target_pos;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_index = field.int64_value;
            field = m_field_list[1];
            target_pos = field.int32_value;
        }
    }
}
