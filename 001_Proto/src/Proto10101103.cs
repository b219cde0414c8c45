/*
 * Pairs an int32 type with an int64 id in two slots. Serialize copies both fields into
 * m_field_list before serialize_stream, and Deserialize resets, reads, then copies the slots back.
 */
namespace Proto
{
  public class Proto10101103 : ProtoMessage,IObjectInPool
  {
    public int type;
    public long id;
    public Proto10101103() 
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
      // id is a long, so this slot is typed 2 and carries its value in int64_value; putting it in
      // int32_value would cut it to 32 bits.
      pbf.field_type = 2;
      pbf.int64_value = 0;
      id = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101103>("Proto10101103",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = type;   
      m_field_list[1].int64_value = id;   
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
      id = pbf.int64_value; 
    } 
    
  }
}
