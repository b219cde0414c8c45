/*
 * Pooled message with nineteen slots: 32-bit counters and scores, five primitive lists, one string
 * and one list of ProtoPairObj. Serialize copies scalars and the string into their slots, and
 * Deserialize copies them back. The five primitive lists are adopted by reference from their
 * slots, while the ProtoPairObj elements are moved into task_data. reset returns every slot and
 * member to zero, an empty string or an empty list, and Deserialize depends on it running first.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  //枭雄降临 fb信息
  public class Proto80406018 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int cur_imprint_count;
    public int max_imprint_count;
    public int score;
    public List<System.Int64> boss_blood_set = new List<System.Int64>();
    public List<System.Int32> boss_follow_set = new List<System.Int32>();
    public List<System.String> boss_name_set = new List<System.String>();
    public List<System.Int32> boss_relive_time = new List<System.Int32>();
    public List<System.Int32> boss_id = new List<System.Int32>();
    public System.String max_hurt_player_name = "";
    public int max_hurt;
    public int my_hurt;
    public int cur_boss_reward_times;
    public int max_boss_reward_times;
    public int kill_monster_score;
    public int max_kill_monster_score;
    public int kill_people_score;
    public int max_kill_people_score;
    public int task_state;
    public List<ProtoPairObj> task_data = new List<ProtoPairObj>();

    public Proto80406018() : base()
    { 
      // Nineteen slots for nineteen members, indexes 0 to 18, with task_data last at 18.
      m_field_size = 19;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.cur_imprint_count = 0;
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.max_imprint_count = 0;
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.score = 0;
      field = m_field_list[3]; 
      // Slots 3 to 7 are the primitive lists: boss_blood_set uses code 102 with Int64 elements,
      // boss_name_set 107 with strings, and the three Int32 lists 101.
      field.field_type = 102;
      // Both the member and the slot's list are cleared, so they end empty even when they are
      // different objects.
      this.boss_blood_set.Clear();
      // A null slot, which is the state Deserialize leaves, is rebound to the member list so the
      // next Serialize or read starts from it.
      if (null == field.object_value)
      {
        field.object_value = this.boss_blood_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[4]; 
      field.field_type = 101;
      this.boss_follow_set.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.boss_follow_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[5]; 
      field.field_type = 107;
      this.boss_name_set.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.boss_name_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[6]; 
      field.field_type = 101;
      this.boss_relive_time.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.boss_relive_time;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[7]; 
      field.field_type = 101;
      this.boss_id.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.boss_id;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[8]; 
      // The string slot resets to an empty string, not null, matching the member's initial value.
      field.field_type = Proto.ProtoDef.PROTO_STRING; 
      field.string_value = ""; 
      this.max_hurt_player_name = "";
      field = m_field_list[9]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.max_hurt = 0;
      field = m_field_list[10]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.my_hurt = 0;
      field = m_field_list[11]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.cur_boss_reward_times = 0;
      field = m_field_list[12]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.max_boss_reward_times = 0;
      field = m_field_list[13]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.kill_monster_score = 0;
      field = m_field_list[14]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.max_kill_monster_score = 0;
      field = m_field_list[15]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.kill_people_score = 0;
      field = m_field_list[16]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.max_kill_people_score = 0;
      field = m_field_list[17]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.task_state = 0;
      // Slot 18, the last, is the only list of objects in this message.
      field = m_field_list[18]; 
      // task_data holds pooled ProtoPairObj objects, unlike the primitive lists, so reset disposes
      // each one before clearing.
      field.field_type = 108;
      field.field_type_name = "ProtoPairObj";
      if (this.task_data != null && this.task_data.Count > 0) {
        for (int i = 0; i < this.task_data.Count; ++i) {
            this.task_data[i].Dispose();
        }
        this.task_data.Clear();
      }
      if (null == field.object_value)
      {
        field.object_value = this.task_data;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80406018>("Proto80406018", this);
    }

    /// <summary>
    /// Each member is written to its fixed index. The lists are passed as the member objects
    /// themselves, not as copies.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.cur_imprint_count;
      m_field_list[1].int32_value = this.max_imprint_count;
      m_field_list[2].int32_value = this.score;
      m_field_list[3].object_value = this.boss_blood_set;
      m_field_list[4].object_value = this.boss_follow_set;
      m_field_list[5].object_value = this.boss_name_set;
      m_field_list[6].object_value = this.boss_relive_time;
      m_field_list[7].object_value = this.boss_id;
      m_field_list[8].string_value = this.max_hurt_player_name;
      m_field_list[9].int32_value = this.max_hurt;
      m_field_list[10].int32_value = this.my_hurt;
      m_field_list[11].int32_value = this.cur_boss_reward_times;
      m_field_list[12].int32_value = this.max_boss_reward_times;
      m_field_list[13].int32_value = this.kill_monster_score;
      m_field_list[14].int32_value = this.max_kill_monster_score;
      m_field_list[15].int32_value = this.kill_people_score;
      m_field_list[16].int32_value = this.max_kill_people_score;
      m_field_list[17].int32_value = this.task_state;
      m_field_list[18].object_value = this.task_data;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      // Reset runs first, so task_data is emptied and its old elements disposed before new ones
      // are added.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList list = null;
      field = m_field_list[0]; 
      // Scalar members are read from the same indexes Serialize writes them to: 0 to 2 here and 9
      // to 17 below.
      this.cur_imprint_count = field.int32_value;
      field = m_field_list[1]; 
      this.max_imprint_count = field.int32_value;
      field = m_field_list[2]; 
      this.score = field.int32_value;
      field = m_field_list[3]; 
      // boss_blood_set becomes the list object left in slot 3. If the slot holds no List<Int64>,
      // the cast leaves the member null.
      this.boss_blood_set = field.object_value as List<System.Int64>;
      // The slot is nulled so it no longer refers to that list, and the next reset rebinds it to
      // the member.
      field.object_value = null;
      field = m_field_list[4]; 
      this.boss_follow_set = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[5]; 
      this.boss_name_set = field.object_value as List<System.String>;
      field.object_value = null;
      field = m_field_list[6]; 
      this.boss_relive_time = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[7]; 
      this.boss_id = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[8]; 
      // max_hurt_player_name takes whatever string the slot holds after the read, starting from
      // the empty string reset put there.
      this.max_hurt_player_name = field.string_value;
      field = m_field_list[9]; 
      this.max_hurt = field.int32_value;
      field = m_field_list[10]; 
      this.my_hurt = field.int32_value;
      field = m_field_list[11]; 
      this.cur_boss_reward_times = field.int32_value;
      field = m_field_list[12]; 
      this.max_boss_reward_times = field.int32_value;
      field = m_field_list[13]; 
      this.kill_monster_score = field.int32_value;
      field = m_field_list[14]; 
      this.max_kill_monster_score = field.int32_value;
      field = m_field_list[15]; 
      this.kill_people_score = field.int32_value;
      field = m_field_list[16]; 
      this.max_kill_people_score = field.int32_value;
      field = m_field_list[17]; 
      this.task_state = field.int32_value;
      field = m_field_list[18]; 
      // For task_data the elements are moved instead: the slot's list is taken, the slot nulled,
      // each entry cast and appended, then the source list cleared. For example, two pairs in the
      // slot become task_data entries 0 and 1, and the slot's list ends empty.
      list = field.object_value as IList;
      field.object_value = null;
      if (null != list)
      {
        for (int i = 0; i < list.Count; ++i) {
          // The as cast yields null for any entry that is not a ProtoPairObj, and that null is
          // still appended.
          this.task_data.Add(list[i] as ProtoPairObj);
        }
        list.Clear();
      }
    }
  };
}
