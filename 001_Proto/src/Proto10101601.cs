/*
 * Wraps a single int32 type in slot 0. Serialize copies type into the slot and writes it, while
 * Deserialize clears the slot, reads, and copies the slot back.
 */
namespace Proto
{
  public class Proto10101601 : ProtoMessage,IObjectInPool
  {
    public int type;
    public Proto10101601() 
    { 
      m_field_size = 1; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      type = 0;   
    } 

    public void Dispose()
    {
      // Passes this instance to the factory's recycle_instance under its class name; the fields
      // keep their values until the next reset or Deserialize.
      ProtoFactory.Instance().recycle_instance<Proto10101601>("Proto10101601",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = type;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      type = pbf.int32_value; 
    } 
    
  }
}
