/*
 * Three int32 values, is_ok, item_id and item_amount, sit in slots 0 to 2. Serialize copies them
 * into m_field_list and writes; Deserialize resets, reads, and copies them back in the same index
 * order.
 */
namespace Proto
{
  public class Proto50102090 : ProtoMessage,IObjectInPool
  {
    public int is_ok;
    public int item_id;
    public int item_amount;
    public Proto50102090() 
    { 
      m_field_size = 3; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      is_ok = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      item_id = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      item_amount = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102090>("Proto50102090",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      // Index order here must match reset and Deserialize: 0 is is_ok, 1 is item_id, 2 is
      // item_amount.
      m_field_list[0].int32_value = is_ok;   
      m_field_list[1].int32_value = item_id;   
      m_field_list[2].int32_value = item_amount;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Reset first, so a pooled instance does not carry item_id or item_amount from its previous
      // use when the reader leaves a slot unset.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      is_ok = pbf.int32_value; 
      pbf = m_field_list[1]; 
      item_id = pbf.int32_value; 
      pbf = m_field_list[2]; 
      item_amount = pbf.int32_value; 
    } 
    
  }
}
