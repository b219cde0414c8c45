/*
 * Carries one int32, skill_id, in slot 0. The constructor sets the slot count, calls init_fields,
 * then calls reset, which types the slot as 1 and zeroes it.
 */
namespace Proto
{
  public class Proto11402508 : ProtoMessage,IObjectInPool
  {
    public int skill_id;
    public Proto11402508() 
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
      skill_id = 0;   
    } 

    public void Dispose()
    {
      // Hands this instance to the factory's recycle_instance under the key string equal to its
      // class name.
      ProtoFactory.Instance().recycle_instance<Proto11402508>("Proto11402508",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = skill_id;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      skill_id = pbf.int32_value; 
    } 
    
  }
}
