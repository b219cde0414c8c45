/*
 * Holds four int32 values, cur_wave, totem_blood, total_blood and wave_end_time, in slots 0 to 3.
 * Serialize moves them into the slots before writing, and Deserialize moves them out after a reset
 * and read.
 */
namespace Proto
{
  public class Proto80402101 : ProtoMessage,IObjectInPool
  {
    public int cur_wave;
    public int totem_blood;
    public int total_blood;
    public int wave_end_time;
    public Proto80402101() 
    { 
      m_field_size = 4; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      cur_wave = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      totem_blood = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      total_blood = 0;   
      pbf = m_field_list[3];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      wave_end_time = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80402101>("Proto80402101",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = cur_wave;   
      m_field_list[1].int32_value = totem_blood;   
      // totem_blood and total_blood are sent as separate values; no ratio or clamp between them is
      // applied here.
      m_field_list[2].int32_value = total_blood;   
      m_field_list[3].int32_value = wave_end_time;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Zeroing first means a reused instance does not keep the last wave's values when the reader
      // leaves slots unset.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      cur_wave = pbf.int32_value; 
      pbf = m_field_list[1]; 
      totem_blood = pbf.int32_value; 
      pbf = m_field_list[2]; 
      total_blood = pbf.int32_value; 
      pbf = m_field_list[3]; 
      wave_end_time = pbf.int32_value; 
    } 
    
  }
}
