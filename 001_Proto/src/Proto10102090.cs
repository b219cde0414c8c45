/*
 * Sends one int32, item_index, through slot 0 of m_field_list. The constructor sets the slot count
 * to one, then calls init_fields and reset in that order.
 */
namespace Proto
{
  public class Proto10102090 : ProtoMessage,IObjectInPool
  {
    public int item_index;
    public Proto10102090() 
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
      item_index = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10102090>("Proto10102090",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      // The field is copied into its slot just before serialize_stream, so the slot carries the
      // current item_index rather than the value from the last reset.
      m_field_list[0].int32_value = item_index;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      item_index = pbf.int32_value; 
    } 
    
  }
}
