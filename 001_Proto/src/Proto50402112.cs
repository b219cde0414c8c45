/*
 * Carries eight int32 scores, each followed by its max_ counterpart: personal, day, kill_monster
 * and kill_people. Slots 0 to 7 follow field order, and reset, Serialize and Deserialize all walk
 * them in that same order. Adding or moving a field means editing all three plus m_field_size.
 */
namespace Proto
{
  public class Proto50402112 : ProtoMessage,IObjectInPool
  {
    public int personal_score;
    public int max_personal_score;
    public int day_score;
    public int max_day_score;
    public int kill_monster_score;
    public int max_kill_monster_score;
    public int kill_people_score;
    public int max_kill_people_score;
    public Proto50402112() 
    { 
      // Eight slots, one per public field; reset reaches index 7, so this count cannot be lower.
      m_field_size = 8; 
       
      init_fields(); 
      reset(); 
    } 
     
    public void reset() 
    { 
      // Every slot uses type code 1 with int32_value, so each score is limited to the int range.
      ProtoField pbf = m_field_list[0];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      personal_score = 0;   
      pbf = m_field_list[1];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      max_personal_score = 0;   
      pbf = m_field_list[2];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      day_score = 0;   
      pbf = m_field_list[3];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      max_day_score = 0;   
      pbf = m_field_list[4];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      kill_monster_score = 0;   
      pbf = m_field_list[5];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      max_kill_monster_score = 0;   
      pbf = m_field_list[6];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      kill_people_score = 0;   
      pbf = m_field_list[7];
      pbf.field_type = 1;
      pbf.int32_value = 0;
      max_kill_people_score = 0;   
    } 

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50402112>("Proto50402112",this);
    }
     
    public override void Serialize(ProtoWriterStream stream)    
    {  
      // Fields are copied as they are, with no check that a score stays under its max; day_score
      // 120 with max_day_score 100 is written unchanged.
      m_field_list[0].int32_value = personal_score;   
      m_field_list[1].int32_value = max_personal_score;   
      m_field_list[2].int32_value = day_score;   
      m_field_list[3].int32_value = max_day_score;   
      m_field_list[4].int32_value = kill_monster_score;   
      m_field_list[5].int32_value = max_kill_monster_score;   
      m_field_list[6].int32_value = kill_people_score;   
      m_field_list[7].int32_value = max_kill_people_score;   
      serialize_stream(stream); 
    } 
     
    public override void Deserialize(ProtoReaderStream stream) 
    {  
      // Reset first, so an instance reused from the pool starts with all eight scores at 0 before
      // the reader fills the slots.
      reset();  
      unserialize_stream(stream);  
      ProtoField pbf=null; 
       
      pbf = m_field_list[0]; 
      personal_score = pbf.int32_value; 
      pbf = m_field_list[1]; 
      max_personal_score = pbf.int32_value; 
      pbf = m_field_list[2]; 
      day_score = pbf.int32_value; 
      pbf = m_field_list[3]; 
      max_day_score = pbf.int32_value; 
      pbf = m_field_list[4]; 
      kill_monster_score = pbf.int32_value; 
      pbf = m_field_list[5]; 
      max_kill_monster_score = pbf.int32_value; 
      pbf = m_field_list[6]; 
      kill_people_score = pbf.int32_value; 
      pbf = m_field_list[7]; 
      max_kill_people_score = pbf.int32_value; 
    } 
    
  }
}
