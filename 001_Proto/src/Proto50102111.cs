/*
 * Two int32 values, is_ok and restar, in slots 0 and 1. Serialize copies the fields into the slots
 * and writes, and Deserialize resets, reads, then copies the slots back.
 */
namespace Proto
{
  public class Proto50102111 : ProtoMessage,IObjectInPool
  {
    public int is_ok;
    public int restar;
    public Proto50102111() 
    { 
      m_field_size = 2; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      is_ok = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      restar = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102111>("Proto50102111",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = is_ok;   
      m_field_list[1].int32_value = restar;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Both slots and fields drop to 0 before the read, so an unset slot yields 0.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      is_ok = pbf.int32_value; 
      pbf = m_field_list[1]; 
      restar = pbf.int32_value; 
    } 
    
  }
}
