/*
 * Single-int32 message carrying space_id in slot 0. Serialize and Deserialize move the value
 * between the public field and m_field_list around the base stream calls.
 */
namespace Proto
{
  public class Proto10401901 : ProtoMessage,IObjectInPool
  {
    public int space_id;
    public Proto10401901() 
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
      space_id = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10401901>("Proto10401901",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = space_id;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Zeroing the slot and the field first means a recycled instance does not keep a previous
      // space_id when the stream leaves the slot alone.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      space_id = pbf.int32_value; 
    } 
    
  }
}
