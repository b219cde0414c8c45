/*
 * Holds a paged list of ProtoRedPacket entries, paging ints, a bool flag and a list of
 * PRedPacketRecord entries in six slots. Each list slot carries an IList in object_value. reset
 * disposes the held items and points each slot at its field's list. Serialize points the slots at
 * the current lists. Deserialize detaches whatever list the reader left in a slot and moves its
 * items into the field's list.
 */
using System.Collections.Generic;
namespace Proto
{
  public class Proto50101101 : ProtoMessage,IObjectInPool
  {
    public List<ProtoRedPacket> red_packet_list = new List<ProtoRedPacket>();
    public int type;
    public int cur_page;
    public int total_page;
    public bool pack_flag;
    public List<PRedPacketRecord> brocast_info = new List<PRedPacketRecord>();
    public Proto50101101() 
    { 
      m_field_size = 6; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 108;
      pbf.field_type_name = "ProtoRedPacket";
      // Each element is disposed before the clear, so items in red_packet_list are owned by this
      // message and should not be kept elsewhere past a reset.
      if (red_packet_list != null && red_packet_list.Count>0)
      {
        for (int i=0;i<red_packet_list.Count;i++)
        {
          red_packet_list[i].Dispose();
        }
        red_packet_list.Clear();
      }
      // On first use the slot shares red_packet_list itself; otherwise the list already in the
      // slot is emptied without disposing its items.
      if (pbf.object_value == null)
      {
        pbf.object_value = red_packet_list;
      }
      else
      {
        ((System.Collections.IList)pbf.object_value).Clear();
      }
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      type = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      cur_page = 0;   
      pbf = m_field_list[3];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      total_page = 0;   
      pbf = m_field_list[4];
      // pack_flag travels as an int32 under type code 10; it is 0 here, and Serialize writes 1 for
      // true.
      pbf.field_type = 10;
      pbf.int32_value = 0;
      pack_flag = false;   
      pbf = m_field_list[5];
      pbf.field_type = 108;
      pbf.field_type_name = "PRedPacketRecord";
      if (brocast_info != null && brocast_info.Count>0)
      {
        for (int i=0;i<brocast_info.Count;i++)
        {
          brocast_info[i].Dispose();
        }
        brocast_info.Clear();
      }
      if (pbf.object_value == null)
      {
        pbf.object_value = brocast_info;
      }
      else
      {
        ((System.Collections.IList)pbf.object_value).Clear();
      }
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101101>("Proto50101101",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].object_value = red_packet_list;   
      m_field_list[1].int32_value = type;   
      m_field_list[2].int32_value = cur_page;   
      m_field_list[3].int32_value = total_page;   
      m_field_list[4].int32_value = pack_flag ? 1 : 0;   
      m_field_list[5].object_value = brocast_info;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0];
      System.Collections.IList lists = (pbf.object_value as System.Collections.IList);
      // Nulling the slot detaches the read list, and the next reset then repoints the slot at
      // red_packet_list. Items are cast with as, so an entry of another type is added as null. For
      // example, a read list of 3 items leaves red_packet_list with 3 and the source list empty.
      pbf.object_value = null;
      if (lists!=null)
      {
        for (int i=0;i<lists.Count;i++)
        {
          red_packet_list.Add(lists[i] as ProtoRedPacket);
        }
        lists.Clear();
      }
      pbf = m_field_list[1]; 
      type = pbf.int32_value; 
      pbf = m_field_list[2]; 
      cur_page = pbf.int32_value; 
      pbf = m_field_list[3]; 
      total_page = pbf.int32_value; 
      pbf = m_field_list[4]; 
      // Any nonzero value reads as true, so 2 from the stream gives pack_flag true.
      pack_flag = (pbf.int32_value == 0) ? false : true; 
      pbf = m_field_list[5];
      lists = (pbf.object_value as System.Collections.IList);
      pbf.object_value = null;
      if (lists!=null)
      {
        for (int i=0;i<lists.Count;i++)
        {
          brocast_info.Add(lists[i] as PRedPacketRecord);
        }
        lists.Clear();
      }
    } 
    
  }
}
