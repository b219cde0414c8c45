/*
 * Carries one nested ProtoTownInfo for self and a list of ProtoTownInfo for others. reset resets
 * self_info in place and disposes every list item. Serialize points both slots at the fields.
 * Deserialize disposes the current self_info, takes the reader's object, and moves the reader's
 * list items into other_info.
 */
using System.Collections.Generic;
namespace Proto
{
  public class Proto50401902 : ProtoMessage,IObjectInPool
  {
    /// <summary>
    /// Built by the factory during field initialization, before the constructor's reset runs, so
    /// reset resets it rather than creating it.
    /// </summary>
    public ProtoTownInfo self_info = (ProtoFactory.Instance().create_instance("ProtoTownInfo") as ProtoTownInfo);
    public List<ProtoTownInfo> other_info = new List<ProtoTownInfo>();
    public Proto50401902() 
    { 
      m_field_size = 2; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 8;
      pbf.field_type_name = "ProtoTownInfo";
      if (self_info != null)
      {
        self_info.reset();
      }
      else
      {
        self_info = (ProtoFactory.Instance().create_instance("ProtoTownInfo") as ProtoTownInfo);
      }
      pbf.object_value = self_info;
      pbf = m_field_list[1];
      pbf.field_type = 108;
      pbf.field_type_name = "ProtoTownInfo";
      if (other_info != null && other_info.Count>0)
      {
        for (int i=0;i<other_info.Count;i++)
        {
          other_info[i].Dispose();
        }
        other_info.Clear();
      }
      // The list slot shares other_info when it is empty; if it already holds a list, that list is
      // cleared without disposing its items.
      if (pbf.object_value == null)
      {
        pbf.object_value = other_info;
      }
      else
      {
        ((System.Collections.IList)pbf.object_value).Clear();
      }
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50401902>("Proto50401902",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      m_field_list[0].object_value = self_info;   
      m_field_list[1].object_value = other_info;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0];
      if (self_info != null)
      {
        self_info.Dispose();
      }
      // A slot without a ProtoTownInfo leaves self_info null, and reset will then make a new one
      // from the factory.
      self_info = pbf.object_value as ProtoTownInfo;
      pbf.object_value = null;
      pbf = m_field_list[1];
      System.Collections.IList lists = (pbf.object_value as System.Collections.IList);
      pbf.object_value = null;
      if (lists!=null)
      {
        for (int i=0;i<lists.Count;i++)
        {
          // Entries are cast with as, so an entry that is not a ProtoTownInfo is added as null;
          // the source list is cleared afterwards.
          other_info.Add(lists[i] as ProtoTownInfo);
        }
        lists.Clear();
      }
    } 
    
  }
}
