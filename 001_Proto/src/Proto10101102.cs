/*
 * Carries six values through the slot list: four int32 values, a string and an int64. Serialize
 * pushes each public field into its slot by index and writes the slots. Deserialize zeroes the
 * slots, reads the stream, then pulls each slot back. Slot order 0 to 5 must match across reset,
 * Serialize and Deserialize.
 */
namespace Proto
{
  public class Proto10101102 : ProtoMessage,IObjectInPool
  {
    public int type;
    public int index;
    public int amount;
    public int number;
    public string msg = "";
    public long red_id;
    public Proto10101102() 
    { 
      m_field_size = 6; 
       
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
      index = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      amount = 0;   
      pbf = m_field_list[3];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      number = 0;   
      pbf = m_field_list[4];
      // The string slot uses type code 7 with string_value, and reset sets both msg and the slot
      // to empty rather than null.
      pbf.field_type = 7;
      pbf.string_value = "";
      msg = "";   
      pbf = m_field_list[5];
      // red_id is a long, so this slot uses type code 2 and int64_value rather than int32_value.
      pbf.field_type = 2;
      pbf.int64_value = 0;
      red_id = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101102>("Proto10101102",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = type;   
      m_field_list[1].int32_value = index;   
      m_field_list[2].int32_value = amount;   
      m_field_list[3].int32_value = number;   
      m_field_list[4].string_value = msg;   
      m_field_list[5].int64_value = red_id;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Resetting first means any slot the reader leaves untouched reads back as 0 or as an empty
      // string.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      type = pbf.int32_value; 
      pbf = m_field_list[1]; 
      index = pbf.int32_value; 
      pbf = m_field_list[2]; 
      amount = pbf.int32_value; 
      pbf = m_field_list[3]; 
      number = pbf.int32_value; 
      pbf = m_field_list[4]; 
      msg = pbf.string_value; 
      pbf = m_field_list[5]; 
      red_id = pbf.int64_value; 
    } 
    
  }
}
