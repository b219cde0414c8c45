/*
 * Carries a list of Int64 role ids in role_set, which slot 0 holds as a list object in
 * object_value. Serialize links the slot to role_set before serialize_stream. Deserialize resets,
 * reads, then adopts the slot's list as role_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto10100620 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色ID
        public List<Int64> role_set = new List<Int64> ();
    
        public Proto10100620()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 102;
            role_set.Clear();
            // The null check lets reset() relink the slot after Deserialize has cleared it, and
            // otherwise empty the list already held there.
            if (field.object_value == null)
            {
                field.object_value = role_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100620", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_set;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_set = field.object_value as List<Int64>;
            // Dropping the reference leaves role_set as the only holder of the decoded list until
            // the next reset() or Serialize relinks it.
            field.object_value = null;
        }
    }
}
