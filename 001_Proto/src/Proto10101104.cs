/*
 * Slot 0 holds the int32 type and slot 1 the int64 id. Serialize fills the slots from the fields,
 * and Deserialize reads them back into the fields after a reset.
 */
namespace Proto
{
  public class Proto10101104 : ProtoMessage,IObjectInPool
  {
    public int type;
    public long id;
    public Proto10101104() 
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
      type = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 2;
      pbf.int64_value = 0;
      id = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101104>("Proto10101104",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = type;   
      m_field_list[1].int64_value = id;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // reset runs before reading, so a pooled instance drops its old type and id; a slot the
      // reader leaves unset comes back as 0.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      type = pbf.int32_value; 
      pbf = m_field_list[1]; 
      id = pbf.int64_value; 
    } 
    
  }
}
