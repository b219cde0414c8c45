/*
 * Carries one int32, index, in slot 0. Serialize copies the field into the slot before writing,
 * and Deserialize copies the slot back after resetting and reading.
 */
namespace Proto
{
  public class Proto11402509 : ProtoMessage,IObjectInPool
  {
    public int index;
    public Proto11402509() 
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
      index = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11402509>("Proto11402509",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = index;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Reset comes before the read so that an index left unset by the stream is 0, not the value
      // from a previous use.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      index = pbf.int32_value; 
    } 
    
  }
}
