/*
 * Single int32, open_or_close, in slot 0. Serialize copies it into the slot and writes it, and
 * Deserialize resets, reads, and copies the slot back.
 */
namespace Proto
{
  public class Proto80402102 : ProtoMessage,IObjectInPool
  {
    public int open_or_close;
    public Proto80402102() 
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
      open_or_close = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80402102>("Proto80402102",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = open_or_close;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      // The value is taken as it is from the slot; nothing here limits it to particular values.
      open_or_close = pbf.int32_value; 
    } 
    
  }
}
