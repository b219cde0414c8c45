/*
 * Two int32 values, gold and money, in slots 0 and 1. Serialize copies them into the slot list and
 * writes it; Deserialize resets, reads, and copies them back.
 */
namespace Proto
{
  public class Proto80400118 : ProtoMessage,IObjectInPool
  {
    public int gold;
    public int money;
    public Proto80400118() 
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
      gold = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      money = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400118>("Proto80400118",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      // Both are int32 slots, so each amount must fit in the int range before it is copied in.
      m_field_list[0].int32_value = gold;   
      m_field_list[1].int32_value = money;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      gold = pbf.int32_value; 
      pbf = m_field_list[1]; 
      money = pbf.int32_value; 
    } 
    
  }
}
