/*
 * Carries a list of ProtoPairObj items, an int32 integral and an int64 time in three slots. Slot 0
 * holds the item list as an IList in object_value, and Deserialize moves the items the reader
 * stored there into item_list.
 */
using System.Collections.Generic;
namespace Proto
{
  public class Proto50102089 : ProtoMessage,IObjectInPool
  {
    public List<ProtoPairObj> item_list = new List<ProtoPairObj>();
    public int integral;
    public long time;
    public Proto50102089() 
    { 
      m_field_size = 3; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 108;
      pbf.field_type_name = "ProtoPairObj";
      // Items are disposed one by one and then the list is emptied, so a reused message starts
      // with no items.
      if (item_list != null && item_list.Count>0)
      {
        for (int i=0;i<item_list.Count;i++)
        {
          item_list[i].Dispose();
        }
        item_list.Clear();
      }
      // A null slot is pointed at item_list; a slot already holding a list has that list cleared
      // instead.
      if (pbf.object_value == null)
      {
        pbf.object_value = item_list;
      }
      else
      {
        ((System.Collections.IList)pbf.object_value).Clear();
      }
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      integral = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 2;
      pbf.int64_value = 0;
      time = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50102089>("Proto50102089",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].object_value = item_list;   
      m_field_list[1].int32_value = integral;   
      m_field_list[2].int64_value = time;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0];
      System.Collections.IList lists = (pbf.object_value as System.Collections.IList);
      // The read list is detached before copying, so the slot stays null until the next reset
      // repoints it. For example, a list of 2 pairs ends with item_list holding 2 and the read
      // list empty.
      pbf.object_value = null;
      if (lists!=null)
      {
        for (int i=0;i<lists.Count;i++)
        {
          item_list.Add(lists[i] as ProtoPairObj);
        }
        lists.Clear();
      }
      pbf = m_field_list[1]; 
      integral = pbf.int32_value; 
      pbf = m_field_list[2]; 
      time = pbf.int64_value; 
    } 
    
  }
}
