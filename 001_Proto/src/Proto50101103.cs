/*
 * Carries an int32 flag plus one nested ProtoRedPacketDetail in two slots. The nested object comes
 * from the factory and is reset in place by reset. Deserialize disposes it and swaps in the object
 * the reader left in slot 1.
 */
namespace Proto
{
  public class Proto50101103 : ProtoMessage,IObjectInPool
  {
    public int flag;
    /// <summary>
    /// Field initializers run before the constructor body, so the constructor's reset finds a
    /// detail object and resets it rather than creating one.
    /// </summary>
    public ProtoRedPacketDetail red_packet_detail = (ProtoFactory.Instance().create_instance("ProtoRedPacketDetail") as ProtoRedPacketDetail);
    public Proto50101103() 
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
      flag = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 8;
      pbf.field_type_name = "ProtoRedPacketDetail";
      if (red_packet_detail != null)
      {
        red_packet_detail.reset();
      }
      else
      {
        red_packet_detail = (ProtoFactory.Instance().create_instance("ProtoRedPacketDetail") as ProtoRedPacketDetail);
      }
      pbf.object_value = red_packet_detail;
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101103>("Proto50101103",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].int32_value = flag;   
      m_field_list[1].object_value = red_packet_detail;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      flag = pbf.int32_value; 
      pbf = m_field_list[1];
      if (red_packet_detail != null)
      {
        red_packet_detail.Dispose();
      }
      // The as cast yields null when the slot holds anything else; the next reset then fetches a
      // new detail from the factory.
      red_packet_detail = pbf.object_value as ProtoRedPacketDetail;
      pbf.object_value = null;
    } 
    
  }
}
