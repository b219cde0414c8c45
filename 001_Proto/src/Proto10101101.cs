/*
 * Holds a two-int32 message (type, page) by mirroring its public fields into a fixed slot list.
 * Serialize copies the fields into m_field_list and then calls serialize_stream. Deserialize
 * resets, reads into the slots, then copies the slots back into the fields.
 */
namespace Proto
{
  public class Proto10101101 : ProtoMessage,IObjectInPool
  {
    public int type;
    public int page;
    public Proto10101101() 
    { 
      // Set before init_fields, because reset indexes slots 0 and 1 straight after, so both slots
      // must exist by then.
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
      pbf.field_type = 1;
      pbf.int32_value = 0;
      page = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101101>("Proto10101101",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = type;   
      m_field_list[1].int32_value = page;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      type = pbf.int32_value; 
      pbf = m_field_list[1]; 
      page = pbf.int32_value; 
    } 
    
  }
}
