/*
 * Holds one activity entry in 49 public fields and keeps them in step with a 49-slot ProtoMessage
 * field table, m_field_list. Each field uses the same slot index in reset, Serialize and
 * Deserialize. The constructor sizes the table and calls reset, which zeroes every scalar, empties
 * every list and sets each slot's type code again. Serialize copies the fields into the slots
 * before serialize_stream writes them. Deserialize resets, lets unserialize_stream fill the slots,
 * then moves values and objects out of the slots into the fields. Nested messages are pooled: they
 * come from ProtoFactory.create_instance and go back through Dispose, which passes them to
 * recycle_instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{ 
   public class PActTypeItem : ProtoMessage, IDisposable,IObjectInPool
   {
         /// <summary>
         /// Message list that is never reassigned. reset disposes and removes its elements, and
         /// Deserialize appends the decoded elements to it, so the same List object lasts as long
         /// as this instance while its items come and go.
         /// </summary>
         public List<PRewardItem> reward_info = new List<PRewardItem>();
         public long sub_value;
         public long second_sub;
         public int update_tick;
         public int act_index;
         public int first_type;
         public int second_type;
         /// <summary>
         /// Unlike the message lists, the int lists (open_time, agent, brocast_count) are replaced
         /// as a whole by Deserialize with the list taken from the slot. Any reference to the old
         /// list held elsewhere stops tracking this field after a decode.
         /// </summary>
         public List<int> open_time = new List<int>();
         public int reward_count;
         public string title = "";
         public string content = "";
         public long start_tick;
         public long stop_tick;
         public List<int> agent = new List<int>();
         public int priority;
         public ulong times;
         public int icon_type;
         public int role_recharge;
         public int limit;
         public int role_consume;
         /// <summary>
         /// Nested message fields start with an instance from the factory. The as cast gives null
         /// if the factory returns another type, and reset then asks the factory for a fresh
         /// instance for that null field.
         /// </summary>
         public PActCumulativeLogin cumulative_login = ProtoFactory.Instance().create_instance("PActCumulativeLogin") as PActCumulativeLogin;
         public List<ProtoBackDropAct> back_drop_act = new List<ProtoBackDropAct>();
         public List<int> brocast_count = new List<int>();
         public int show_flag;
         public long limit_reset_tick;
         public int sort;
         public int is_single_icon;
         public int open_level_limit;
         public int cur_index;
         public long reward_start;
         public long reward_end;
         public int act_state;
         public List<ProtoThreeObj> reset_reward_time = new List<ProtoThreeObj>();
         public List<ProtoQMLHInfo> qmlh_info = new List<ProtoQMLHInfo>();
         public PActLuckyDrawType Luck_draw_info = ProtoFactory.Instance().create_instance("PActLuckyDrawType") as PActLuckyDrawType;
         public List<ProtoPairObj> world_lvl_list = new List<ProtoPairObj>();
         public int cost_type;
         public ProtoFireworkGift firework_info = ProtoFactory.Instance().create_instance("ProtoFireworkGift") as ProtoFireworkGift;
         public int stage_num;
         public int reward_start_index;
         public List<ProtoActEvent> hide_treasure_event = new List<ProtoActEvent>();
         public List<ProtoStageRewardInfo> stage_reward_info = new List<ProtoStageRewardInfo>();
         public ProtoThreeMap event_times = ProtoFactory.Instance().create_instance("ProtoThreeMap") as ProtoThreeMap;
         public int stage_index;
         public int cancel_tick;
         public List<ProtoOnlyLovePlayerDetail> wedding_rank_detail = new List<ProtoOnlyLovePlayerDetail>();
         public int act_stop_and_send_mail;
         public int open_mail;
         public int back_mail;

        public PActTypeItem()
        {
            // reset reads and writes m_field_list[0] through [48], so this count has to equal the
            // number of fields. It is set before init_fields and reset run. Adding a field means
            // raising it and adding a step at the same new index in reset, Serialize and
            // Deserialize.
            m_field_size = 49;
            init_fields();
            reset();
        }

        /// <summary>
        /// Puts the object and its slot table back to the empty state: numbers to 0, strings to "",
        /// lists emptied and nested messages reset in place or recreated. Deserialize calls this
        /// first and depends on it, because it appends decoded elements to the message lists
        /// instead of replacing them.
        /// </summary>
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            // Message-list slots record their element type by name in field_type_name as well as
            // by type code. Single nested messages do the same below.
            _field.field_type = 108;
            _field.field_type_name = "PRewardItem";
            // Each element is disposed before the Clear so it goes back to the factory pool.
            // Clearing alone would drop the elements without recycling them.
            if (reward_info != null && reward_info.Count > 0)
            {
                for (int i = 0; i < reward_info.Count; i++)
                {
                    reward_info[i].Dispose();
                }
                reward_info.Clear();
            }
            // A null slot, which is what Deserialize leaves behind, is pointed back at the member
            // list. Otherwise the list the slot already holds is emptied.
            if (_field.object_value == null)
            {
                _field.object_value = reward_info;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[1];
            // Each scalar step writes three things: the slot's type code, the slot's value and the
            // public field. A freshly reset object therefore serializes the same zeros that its
            // fields hold.
            _field.field_type = 2;
            _field.int64_value = 0;
             sub_value = 0;
            _field = m_field_list[2];
            _field.field_type = 2;
            _field.int64_value = 0;
             second_sub = 0;
            _field = m_field_list[3];
            _field.field_type = 1;
            _field.int32_value = 0;
             update_tick = 0;
            _field = m_field_list[4];
            _field.field_type = 1;
            _field.int32_value = 0;
             act_index = 0;
            _field = m_field_list[5];
            _field.field_type = 1;
            _field.int32_value = 0;
             first_type = 0;
            _field = m_field_list[6];
            _field.field_type = 1;
            _field.int32_value = 0;
             second_type = 0;
            _field = m_field_list[7];
            _field.field_type = 101;
            // open_time is cleared through the member reference. After a Deserialize that
            // reference is the decoded list taken from the slot, so this empties that list.
            open_time.Clear();
            if (_field.object_value == null)
            {
                _field.object_value = open_time;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[8];
            _field.field_type = 1;
            _field.int32_value = 0;
             reward_count = 0;
            _field = m_field_list[9];
            _field.field_type = 7;
            _field.string_value = "";
             title = "";
            _field = m_field_list[10];
            _field.field_type = 7;
            _field.string_value = "";
             content = "";
            _field = m_field_list[11];
            _field.field_type = 2;
            _field.int64_value = 0;
             start_tick = 0;
            _field = m_field_list[12];
            _field.field_type = 2;
            _field.int64_value = 0;
             stop_tick = 0;
            _field = m_field_list[13];
            _field.field_type = 101;
            agent.Clear();
            if (_field.object_value == null)
            {
                _field.object_value = agent;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[14];
            _field.field_type = 1;
            _field.int32_value = 0;
             priority = 0;
            _field = m_field_list[15];
            // times is the only unsigned field, and Serialize and Deserialize also go through
            // uint64_value for this slot.
            _field.field_type = 4;
            _field.uint64_value = 0;
             times = 0;
            _field = m_field_list[16];
            _field.field_type = 1;
            _field.int32_value = 0;
             icon_type = 0;
            _field = m_field_list[17];
            _field.field_type = 1;
            _field.int32_value = 0;
             role_recharge = 0;
            _field = m_field_list[18];
            _field.field_type = 1;
            _field.int32_value = 0;
             limit = 0;
            _field = m_field_list[19];
            _field.field_type = 1;
            _field.int32_value = 0;
             role_consume = 0;
            _field = m_field_list[20];
            _field.field_type = 8;
            _field.field_type_name = "PActCumulativeLogin";
            // An existing nested message is reset in place, so the same instance is kept. A null
            // one, which Deserialize leaves when the decoded slot held no PActCumulativeLogin,
            // gets a new instance from the factory. In both cases the slot ends up pointing at the
            // field.
            if (cumulative_login != null)
            {
                cumulative_login.reset();
            }
            else
            {
                cumulative_login = ProtoFactory.Instance().create_instance("PActCumulativeLogin") as PActCumulativeLogin;
            }
            _field.object_value = cumulative_login;
            _field = m_field_list[21];
            _field.field_type = 108;
            _field.field_type_name = "ProtoBackDropAct";
            // Same dispose, clear and re-point steps as reward_info, applied to back_drop_act.
            if (back_drop_act != null && back_drop_act.Count > 0)
            {
                for (int i = 0; i < back_drop_act.Count; i++)
                {
                    back_drop_act[i].Dispose();
                }
                back_drop_act.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = back_drop_act;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[22];
            _field.field_type = 101;
            brocast_count.Clear();
            if (_field.object_value == null)
            {
                _field.object_value = brocast_count;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[23];
            _field.field_type = 1;
            _field.int32_value = 0;
             show_flag = 0;
            _field = m_field_list[24];
            _field.field_type = 2;
            _field.int64_value = 0;
             limit_reset_tick = 0;
            _field = m_field_list[25];
            _field.field_type = 1;
            _field.int32_value = 0;
             sort = 0;
            _field = m_field_list[26];
            _field.field_type = 1;
            _field.int32_value = 0;
             is_single_icon = 0;
            _field = m_field_list[27];
            _field.field_type = 1;
            _field.int32_value = 0;
             open_level_limit = 0;
            _field = m_field_list[28];
            _field.field_type = 1;
            _field.int32_value = 0;
             cur_index = 0;
            _field = m_field_list[29];
            _field.field_type = 2;
            _field.int64_value = 0;
             reward_start = 0;
            _field = m_field_list[30];
            _field.field_type = 2;
            _field.int64_value = 0;
             reward_end = 0;
            _field = m_field_list[31];
            _field.field_type = 1;
            _field.int32_value = 0;
             act_state = 0;
            _field = m_field_list[32];
            _field.field_type = 108;
            _field.field_type_name = "ProtoThreeObj";
            if (reset_reward_time != null && reset_reward_time.Count > 0)
            {
                for (int i = 0; i < reset_reward_time.Count; i++)
                {
                    reset_reward_time[i].Dispose();
                }
                reset_reward_time.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = reset_reward_time;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[33];
            _field.field_type = 108;
            _field.field_type_name = "ProtoQMLHInfo";
            if (qmlh_info != null && qmlh_info.Count > 0)
            {
                for (int i = 0; i < qmlh_info.Count; i++)
                {
                    qmlh_info[i].Dispose();
                }
                qmlh_info.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = qmlh_info;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[34];
            _field.field_type = 8;
            _field.field_type_name = "PActLuckyDrawType";
            if (Luck_draw_info != null)
            {
                Luck_draw_info.reset();
            }
            else
            {
                Luck_draw_info = ProtoFactory.Instance().create_instance("PActLuckyDrawType") as PActLuckyDrawType;
            }
            _field.object_value = Luck_draw_info;
            _field = m_field_list[35];
            _field.field_type = 108;
            _field.field_type_name = "ProtoPairObj";
            // Same dispose, clear and re-point steps, applied to world_lvl_list at slot 35.
            if (world_lvl_list != null && world_lvl_list.Count > 0)
            {
                for (int i = 0; i < world_lvl_list.Count; i++)
                {
                    world_lvl_list[i].Dispose();
                }
                world_lvl_list.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = world_lvl_list;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[36];
            _field.field_type = 1;
            _field.int32_value = 0;
             cost_type = 0;
            _field = m_field_list[37];
            _field.field_type = 8;
            _field.field_type_name = "ProtoFireworkGift";
            if (firework_info != null)
            {
                firework_info.reset();
            }
            else
            {
                firework_info = ProtoFactory.Instance().create_instance("ProtoFireworkGift") as ProtoFireworkGift;
            }
            _field.object_value = firework_info;
            _field = m_field_list[38];
            _field.field_type = 1;
            _field.int32_value = 0;
             stage_num = 0;
            _field = m_field_list[39];
            _field.field_type = 1;
            _field.int32_value = 0;
             reward_start_index = 0;
            _field = m_field_list[40];
            _field.field_type = 108;
            _field.field_type_name = "ProtoActEvent";
            if (hide_treasure_event != null && hide_treasure_event.Count > 0)
            {
                for (int i = 0; i < hide_treasure_event.Count; i++)
                {
                    hide_treasure_event[i].Dispose();
                }
                hide_treasure_event.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = hide_treasure_event;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[41];
            _field.field_type = 108;
            _field.field_type_name = "ProtoStageRewardInfo";
            if (stage_reward_info != null && stage_reward_info.Count > 0)
            {
                for (int i = 0; i < stage_reward_info.Count; i++)
                {
                    stage_reward_info[i].Dispose();
                }
                stage_reward_info.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = stage_reward_info;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[42];
            _field.field_type = 8;
            _field.field_type_name = "ProtoThreeMap";
            if (event_times != null)
            {
                event_times.reset();
            }
            else
            {
                event_times = ProtoFactory.Instance().create_instance("ProtoThreeMap") as ProtoThreeMap;
            }
            _field.object_value = event_times;
            _field = m_field_list[43];
            _field.field_type = 1;
            _field.int32_value = 0;
             stage_index = 0;
            _field = m_field_list[44];
            _field.field_type = 1;
            _field.int32_value = 0;
             cancel_tick = 0;
            _field = m_field_list[45];
            _field.field_type = 108;
            _field.field_type_name = "ProtoOnlyLovePlayerDetail";
            if (wedding_rank_detail != null && wedding_rank_detail.Count > 0)
            {
                for (int i = 0; i < wedding_rank_detail.Count; i++)
                {
                    wedding_rank_detail[i].Dispose();
                }
                wedding_rank_detail.Clear();
            }
            if (_field.object_value == null)
            {
                _field.object_value = wedding_rank_detail;
            }
            else
            {
                (_field.object_value as IList).Clear();
            }
            _field = m_field_list[46];
            _field.field_type = 1;
            _field.int32_value = 0;
             act_stop_and_send_mail = 0;
            _field = m_field_list[47];
            _field.field_type = 1;
            _field.int32_value = 0;
             open_mail = 0;
            _field = m_field_list[48];
            _field.field_type = 1;
            _field.int32_value = 0;
             back_mail = 0;
        }
        /// <summary>
        /// Nothing is freed or cleared here. The instance is passed to the factory's
        /// recycle_instance under "PActTypeItem", the class name, as the create_instance calls in
        /// this file also use class names. The fields keep their values until reset runs.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("PActTypeItem", this);
        }
        
        /// <summary>
        /// Every public field is copied into its slot first, because the fields or the list
        /// references may have changed since the last reset. serialize_stream then writes the
        /// slots. For example, sub_value = 5 and two entries in reward_info put 5 into
        /// m_field_list[1].int64_value and the reward_info list itself into
        /// m_field_list[0].object_value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
              // Lists and nested messages are stored by reference, not copied, so after this call
              // the slots and this instance share the same list and message objects.
              m_field_list[0].object_value = reward_info;
              m_field_list[1].int64_value = sub_value;
              m_field_list[2].int64_value = second_sub;
              m_field_list[3].int32_value = update_tick;
              m_field_list[4].int32_value = act_index;
              m_field_list[5].int32_value = first_type;
              m_field_list[6].int32_value = second_type;
              m_field_list[7].object_value = open_time;
              m_field_list[8].int32_value = reward_count;
              m_field_list[9].string_value = title;
              m_field_list[10].string_value = content;
              m_field_list[11].int64_value = start_tick;
              m_field_list[12].int64_value = stop_tick;
              m_field_list[13].object_value = agent;
              m_field_list[14].int32_value = priority;
              m_field_list[15].uint64_value = times;
              m_field_list[16].int32_value = icon_type;
              m_field_list[17].int32_value = role_recharge;
              m_field_list[18].int32_value = limit;
              m_field_list[19].int32_value = role_consume;
              m_field_list[20].object_value = cumulative_login;
              m_field_list[21].object_value = back_drop_act;
              m_field_list[22].object_value = brocast_count;
              m_field_list[23].int32_value = show_flag;
              m_field_list[24].int64_value = limit_reset_tick;
              m_field_list[25].int32_value = sort;
              m_field_list[26].int32_value = is_single_icon;
              m_field_list[27].int32_value = open_level_limit;
              m_field_list[28].int32_value = cur_index;
              m_field_list[29].int64_value = reward_start;
              m_field_list[30].int64_value = reward_end;
              m_field_list[31].int32_value = act_state;
              m_field_list[32].object_value = reset_reward_time;
              m_field_list[33].object_value = qmlh_info;
              m_field_list[34].object_value = Luck_draw_info;
              m_field_list[35].object_value = world_lvl_list;
              m_field_list[36].int32_value = cost_type;
              m_field_list[37].object_value = firework_info;
              m_field_list[38].int32_value = stage_num;
              m_field_list[39].int32_value = reward_start_index;
              m_field_list[40].object_value = hide_treasure_event;
              m_field_list[41].object_value = stage_reward_info;
              m_field_list[42].object_value = event_times;
              m_field_list[43].int32_value = stage_index;
              m_field_list[44].int32_value = cancel_tick;
              m_field_list[45].object_value = wedding_rank_detail;
              m_field_list[46].int32_value = act_stop_and_send_mail;
              m_field_list[47].int32_value = open_mail;
              m_field_list[48].int32_value = back_mail;
              serialize_stream(stream);
        }
        
        /// <summary>
        /// Resets first, then unserialize_stream fills the slots. After that, each slot is moved
        /// into its field in index order. Objects are taken out of the slots, and each slot is set
        /// to null, so every decoded list or message ends up referenced only by this instance's
        /// field.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Without this reset, elements from an earlier decode would stay in the message lists,
            // since the steps below only append. Scalar slots also start from 0 here, so a slot
            // the decode does not write reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            // _agent_list is a scratch reference reused for every message-list slot below.
            IList _agent_list;
               _field = m_field_list[0];
               _agent_list = _field.object_value as IList;
              // The decoded list is detached from the slot before its elements are copied. The
              // next reset then finds the slot null and points it back at the member list.
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      // Elements are cast with as, so an element of another type is appended as
                      // null instead of throwing. With three decoded rewards, reward_info ends up
                      // holding exactly those three objects, because reset emptied it first.
                      reward_info.Add(_agent_list[_fv_i] as PRewardItem);
                  }
                   // The decoded list is emptied after copying, which leaves reward_info as the
                   // only list holding the elements.
                   _agent_list.Clear();
              }
               _field = m_field_list[1];
              sub_value = _field.int64_value;
               _field = m_field_list[2];
              second_sub = _field.int64_value;
               _field = m_field_list[3];
              update_tick = _field.int32_value;
               _field = m_field_list[4];
              act_index = _field.int32_value;
               _field = m_field_list[5];
              first_type = _field.int32_value;
               _field = m_field_list[6];
              second_type = _field.int32_value;
               _field = m_field_list[7];
              // The int list is taken over as a whole: the field now refers to the decoded list,
              // and the slot is cleared so that list belongs to this object. If the slot does not
              // hold a List<int>, the as cast leaves open_time null.
              open_time = _field.object_value as List<int>;
              _field.object_value = null;
               _field = m_field_list[8];
              reward_count = _field.int32_value;
               _field = m_field_list[9];
              title = _field.string_value;
               _field = m_field_list[10];
              content = _field.string_value;
               _field = m_field_list[11];
              start_tick = _field.int64_value;
               _field = m_field_list[12];
              stop_tick = _field.int64_value;
               _field = m_field_list[13];
              agent = _field.object_value as List<int>;
              _field.object_value = null;
               _field = m_field_list[14];
              priority = _field.int32_value;
               _field = m_field_list[15];
              // Read from uint64_value, the same slot member that Serialize writes for times.
              times = _field.uint64_value;
               _field = m_field_list[16];
              icon_type = _field.int32_value;
               _field = m_field_list[17];
              role_recharge = _field.int32_value;
               _field = m_field_list[18];
              limit = _field.int32_value;
               _field = m_field_list[19];
              role_consume = _field.int32_value;
               _field = m_field_list[20];
              // The current nested instance is disposed, which returns it to the pool, before the
              // decoded one replaces it. If the slot held no PActCumulativeLogin, the field
              // becomes null and the next reset creates a new one.
              if (cumulative_login != null) {   cumulative_login.Dispose();  };
              cumulative_login = _field.object_value as PActCumulativeLogin;
              _field.object_value = null;
               _field = m_field_list[21];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      // Same copy-then-clear steps as reward_info. back_drop_act was emptied by
                      // reset, so it ends up with only the decoded entries.
                      back_drop_act.Add(_agent_list[_fv_i] as ProtoBackDropAct);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[22];
              brocast_count = _field.object_value as List<int>;
              _field.object_value = null;
               _field = m_field_list[23];
              show_flag = _field.int32_value;
               _field = m_field_list[24];
              limit_reset_tick = _field.int64_value;
               _field = m_field_list[25];
              sort = _field.int32_value;
               _field = m_field_list[26];
              is_single_icon = _field.int32_value;
               _field = m_field_list[27];
              open_level_limit = _field.int32_value;
               _field = m_field_list[28];
              cur_index = _field.int32_value;
               _field = m_field_list[29];
              reward_start = _field.int64_value;
               _field = m_field_list[30];
              reward_end = _field.int64_value;
               _field = m_field_list[31];
              act_state = _field.int32_value;
               _field = m_field_list[32];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      reset_reward_time.Add(_agent_list[_fv_i] as ProtoThreeObj);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[33];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      qmlh_info.Add(_agent_list[_fv_i] as ProtoQMLHInfo);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[34];
              // Same dispose-then-replace steps as cumulative_login, for the lucky-draw object in
              // slot 34.
              if (Luck_draw_info != null) {   Luck_draw_info.Dispose();  };
              Luck_draw_info = _field.object_value as PActLuckyDrawType;
              _field.object_value = null;
               _field = m_field_list[35];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      world_lvl_list.Add(_agent_list[_fv_i] as ProtoPairObj);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[36];
              cost_type = _field.int32_value;
               _field = m_field_list[37];
              if (firework_info != null) {   firework_info.Dispose();  };
              firework_info = _field.object_value as ProtoFireworkGift;
              _field.object_value = null;
               _field = m_field_list[38];
              stage_num = _field.int32_value;
               _field = m_field_list[39];
              reward_start_index = _field.int32_value;
               _field = m_field_list[40];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      hide_treasure_event.Add(_agent_list[_fv_i] as ProtoActEvent);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[41];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      stage_reward_info.Add(_agent_list[_fv_i] as ProtoStageRewardInfo);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[42];
              if (event_times != null) {   event_times.Dispose();  };
              // Same dispose-then-replace steps, for event_times in slot 42.
              event_times = _field.object_value as ProtoThreeMap;
              _field.object_value = null;
               _field = m_field_list[43];
              stage_index = _field.int32_value;
               _field = m_field_list[44];
              cancel_tick = _field.int32_value;
               _field = m_field_list[45];
               _agent_list = _field.object_value as IList;
              _field.object_value = null;
              if (_agent_list != null)
              {
                  for (int _fv_i = 0; _fv_i < _agent_list.Count; ++_fv_i)
                  {
                      // wedding_rank_detail is filled by appending, so it holds only this decode's
                      // entries only because the reset at the top of Deserialize emptied it.
                      wedding_rank_detail.Add(_agent_list[_fv_i] as ProtoOnlyLovePlayerDetail);
                  }
                   _agent_list.Clear();
              }
               _field = m_field_list[46];
              act_stop_and_send_mail = _field.int32_value;
               _field = m_field_list[47];
              open_mail = _field.int32_value;
               _field = m_field_list[48];
              // back_mail is the last slot, index 48, which is the 49th entry counted by
              // m_field_size.
              back_mail = _field.int32_value;
        }
    }
}
