/*
 * Maps ten slots to a round counter, five lists of ProtoPromotTeam, one single ProtoPromotTeam and
 * three int32 values. reset disposes every team held in the lists, resets win_team or creates it
 * through ProtoFactory, and binds each object to its slot. Deserialize copies the decoded teams
 * out of the five slot lists and disposes the old win_team before taking the decoded one; it nulls
 * every object slot it reads. Serialize binds all slots to the current fields again before
 * writing. The five lists share one element type, so only their slot position tells them apart.
 */
namespace Proto {
// s->c 推送擂台赛比赛进展(除擂台赛想自己ID)
using System;
using System.Collections;

using System.Collections.Generic;

    public class Proto50101518 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50101518 () {
            // There are ten slots, indexed 0 to 9, in the order that reset, Serialize and
            // Deserialize all use. Adding a field means raising this count and keeping that order
            // in all three methods.
            m_field_size = 10;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            turns = 0;
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoPromotTeam";
            // team16, team8, team4, team3 and team2 are reset the same way. Each held team is
            // disposed, the list is cleared, and the list is bound to its slot, or the slot's
            // leftover list is cleared instead.
            if (team16 != null && team16.Count > 0) {
                for (int i = 0; i < team16.Count; ++i) {
                    team16[i].Dispose();
                }
                team16.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team16;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoPromotTeam";
            if (team8 != null && team8.Count > 0) {
                for (int i = 0; i < team8.Count; ++i) {
                    team8[i].Dispose();
                }
                team8.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team8;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "ProtoPromotTeam";
            if (team4 != null && team4.Count > 0) {
                for (int i = 0; i < team4.Count; ++i) {
                    team4[i].Dispose();
                }
                team4.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team4;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoPromotTeam";
            if (team3 != null && team3.Count > 0) {
                for (int i = 0; i < team3.Count; ++i) {
                    team3[i].Dispose();
                }
                team3.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team3;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoPromotTeam";
            if (team2 != null && team2.Count > 0) {
                for (int i = 0; i < team2.Count; ++i) {
                    team2[i].Dispose();
                }
                team2.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team2;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[6];
            // Type 8 marks a slot that holds one message object rather than a list.
            field.field_type = 8;
            field.field_type_name = "ProtoPromotTeam";
            // The field initializer creates win_team before the constructor's reset runs, so here
            // it is normally reset in place. A new instance comes from ProtoFactory only when
            // win_team is null, for example after Deserialize read a slot that held no
            // ProtoPromotTeam.
            if(win_team != null){
                win_team.reset();
            } else{
                win_team = ProtoFactory.Instance().create_instance("ProtoPromotTeam") as ProtoPromotTeam;
            }
            // The object is bound on every reset, not only when the slot is empty, because
            // Deserialize always leaves this slot null.
            field.object_value = win_team;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            is_fighting = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            turns_start_tick = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            can_bet = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50101518>("Proto50101518", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = turns;
              // Each list slot is pointed at its own list: team16 goes to slot 1 and so on through
              // team2 in slot 5. Swapping two of these assignments would swap those lists on the
              // wire.
              m_field_list[1].object_value = team16;
              m_field_list[2].object_value = team8;
              m_field_list[3].object_value = team4;
              m_field_list[4].object_value = team3;
              m_field_list[5].object_value = team2;
              m_field_list[6].object_value = win_team;
              m_field_list[7].int32_value = is_fighting;
              m_field_list[8].int32_value = turns_start_tick;
              m_field_list[9].int32_value = can_bet;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList arr;
            field = m_field_list[0];
            // Each read depends only on its slot index, not on the order of the reads.
            turns = field.int32_value;
            field = m_field_list[1];
            // All five list slots are handled the same way: detach the decoded list, append its
            // items with an as cast, then clear it. A null slot leaves that list empty after
            // reset.
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team16).Add(arr[i] as ProtoPromotTeam);
                }
                arr.Clear();
            }
            field = m_field_list[2];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team8).Add(arr[i] as ProtoPromotTeam);
                }
                arr.Clear();
            }
            field = m_field_list[3];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team4).Add(arr[i] as ProtoPromotTeam);
                }
                arr.Clear();
            }
            field = m_field_list[4];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team3).Add(arr[i] as ProtoPromotTeam);
                }
                arr.Clear();
            }
            field = m_field_list[5];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team2).Add(arr[i] as ProtoPromotTeam);
                }
                arr.Clear();
            }
            field = m_field_list[6];
            // The current win_team is disposed before being replaced. The decoded object, or null
            // if the slot held something else, becomes win_team, and the slot is then cleared.
            if(win_team != null){
                win_team.Dispose();
            }
            win_team = field.object_value as ProtoPromotTeam;
            field.object_value = null;
            field = m_field_list[7];
            is_fighting = field.int32_value;
            field = m_field_list[8];
            turns_start_tick = field.int32_value;
            field = m_field_list[9];
            can_bet = field.int32_value;
        }

        public int turns; // 擂台赛轮数
        public List<ProtoPromotTeam> team16 = new List<ProtoPromotTeam>(); // copy第一轮最后一场
        public List<ProtoPromotTeam> team8 = new List<ProtoPromotTeam>(); // copy第二轮最后一场
        public List<ProtoPromotTeam> team4 = new List<ProtoPromotTeam>(); // copy第三轮最后一场
        public List<ProtoPromotTeam> team3 = new List<ProtoPromotTeam>(); // copy第四轮最后一场 回复参战队伍
        public List<ProtoPromotTeam> team2 = new List<ProtoPromotTeam>(); // copy第五轮最后一场 胜利队伍
        /// <summary>
        /// This is created when the message is constructed, so win_team is non-null from the start.
        /// Deserialize can still leave it null when no ProtoPromotTeam was decoded.
        /// </summary>
        public ProtoPromotTeam win_team = ProtoFactory.Instance().create_instance("ProtoPromotTeam") as ProtoPromotTeam; // 获胜队伍(如果没有时候为null)
        public int is_fighting; // 是否正在擂台赛期间 1是
        public int turns_start_tick; // 下场擂台赛的倒计时时间(前台自己处理 到0的时候本协议主动推第一次)
        public int can_bet; // 1 可以投注 0 不可以投注
    }
}
