/*
 * Two int32 values, index and use_num, in slots 0 and 1. They are mirrored into m_field_list by
 * Serialize and back out by Deserialize after a reset and read.
 */
namespace Proto
{
  public class Proto51402509 : ProtoMessage,IObjectInPool
  {
    public int index;
    public int use_num;
    public Proto51402509() 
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
      index = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      use_num = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402509>("Proto51402509",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = index;   
      m_field_list[1].int32_value = use_num;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // reset zeroes both slots and fields first, so a recycled instance does not keep the
      // previous use_num.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      index = pbf.int32_value; 
      pbf = m_field_list[1]; 
      use_num = pbf.int32_value; 
    } 
    
  }
}
