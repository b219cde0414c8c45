/*
 * Wraps one nested ProtoRedPacketDetail in slot 0 with type code 8. reset keeps the same detail
 * object and resets it, and Serialize points the slot at it. Deserialize replaces it with the
 * object read from the stream.
 */
namespace Proto
{
  public class Proto50101104 : ProtoMessage,IObjectInPool
  {
    public ProtoRedPacketDetail red_packet_detail = (ProtoFactory.Instance().create_instance("ProtoRedPacketDetail") as ProtoRedPacketDetail);
    public Proto50101104() 
    { 
      m_field_size = 1; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 8;
      pbf.field_type_name = "ProtoRedPacketDetail";
      if (red_packet_detail != null)
      {
        red_packet_detail.reset();
      }
      else
      {
        // Reached when red_packet_detail is null, such as after Deserialize cast a slot without a
        // detail object to null.
        red_packet_detail = (ProtoFactory.Instance().create_instance("ProtoRedPacketDetail") as ProtoRedPacketDetail);
      }
      pbf.object_value = red_packet_detail;
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101104>("Proto50101104",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].object_value = red_packet_detail;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0];
      if (red_packet_detail != null)
      {
        // The old detail is passed to Dispose before the field takes the object from the slot.
        red_packet_detail.Dispose();
      }
      red_packet_detail = pbf.object_value as ProtoRedPacketDetail;
      pbf.object_value = null;
    } 
    
  }
}
