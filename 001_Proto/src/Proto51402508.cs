/*
 * Two int32 values, skill_id and skill_lvl, in slots 0 and 1. Serialize copies the fields into the
 * slots before writing; Deserialize resets, reads, and copies the slots back.
 */
namespace Proto
{
  public class Proto51402508 : ProtoMessage,IObjectInPool
  {
    public int skill_id;
    public int skill_lvl;
    public Proto51402508() 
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
      skill_id = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      skill_lvl = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402508>("Proto51402508",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = skill_id;   
      m_field_list[1].int32_value = skill_lvl;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Resetting before the read means a skill_lvl the stream does not set comes back as 0.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      skill_id = pbf.int32_value; 
      pbf = m_field_list[1]; 
      skill_lvl = pbf.int32_value; 
    } 
    
  }
}
