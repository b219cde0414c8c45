/*
 * Moves ten slots of mixed types: an int32 fight_type, two int64 ids, a string team_name, an int32
 * add_exp, a list of ProtoTeamer, two single objects (quality_info and knockout_info) and two
 * int32 values. reset zeroes the scalars, disposes and clears the member list, and resets or
 * creates the two objects through ProtoFactory before binding them to their slots. Deserialize
 * reverses this after unserialize_stream: it copies the members out and replaces each object after
 * disposing the old one. Serialize points every slot at the current fields before writing.
 */
namespace Proto {
// c->s 进入PK比武结算
using System;
using System.Collections;

using System.Collections.Generic;

    public class Proto50401704 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50401704 () {
            m_field_size = 10;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            fight_type = 0;
            field = m_field_list[1];
            // Slots 1 and 2 use type 2 with int64_value because team_id and leader_id are long.
            field.field_type = 2;
            field.int64_value = 0;
            team_id = 0;
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            leader_id = 0;
            field = m_field_list[3];
            // Type 7 pairs with string_value. The slot and team_name both start as the empty
            // string rather than null.
            field.field_type = 7;
            field.string_value = "";
            team_name = "";
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            add_exp = 0;
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoTeamer";
            // Each teamer entry is disposed before the list is cleared. A null or empty list skips
            // the loop.
            if (teamer != null && teamer.Count > 0) {
                for (int i = 0; i < teamer.Count; ++i) {
                    teamer[i].Dispose();
                }
                teamer.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = teamer;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[6];
            field.field_type = 8;
            field.field_type_name = "ProtoPeakQualityInfo";
            // Both object fields are created by their initializers, so reset normally resets them
            // in place. ProtoFactory builds a new one only when the field is null, as after a
            // Deserialize whose slot held another type.
            if(quality_info != null){
                quality_info.reset();
            } else{
                quality_info = ProtoFactory.Instance().create_instance("ProtoPeakQualityInfo") as ProtoPeakQualityInfo;
            }
            // The object is bound on every reset because Deserialize nulls slots 6 and 7 after
            // reading them.
            field.object_value = quality_info;
            field = m_field_list[7];
            field.field_type = 8;
            field.field_type_name = "ProtoPeakKnockoutInfo";
            if(knockout_info != null){
                knockout_info.reset();
            } else{
                knockout_info = ProtoFactory.Instance().create_instance("ProtoPeakKnockoutInfo") as ProtoPeakKnockoutInfo;
            }
            field.object_value = knockout_info;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            is_prep = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50401704>("Proto50401704", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].int32_value = fight_type;
              m_field_list[1].int64_value = team_id;
              m_field_list[2].int64_value = leader_id;
              m_field_list[3].string_value = team_name;
              m_field_list[4].int32_value = add_exp;
              // The three object slots are pointed at teamer, quality_info and knockout_info on
              // every call, because Deserialize left them null.
              m_field_list[5].object_value = teamer;
              m_field_list[6].object_value = quality_info;
              m_field_list[7].object_value = knockout_info;
              m_field_list[8].int32_value = left_tick;
              m_field_list[9].int32_value = is_prep;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList arr;
            field = m_field_list[0];
            fight_type = field.int32_value;
            field = m_field_list[1];
            team_id = field.int64_value;
            field = m_field_list[2];
            leader_id = field.int64_value;
            field = m_field_list[3];
            // team_name takes the decoded string_value as it is. If the decoder did not set the
            // slot, it keeps the empty string from reset.
            team_name = field.string_value;
            field = m_field_list[4];
            add_exp = field.int32_value;
            field = m_field_list[5];
            // Decoded members are appended to teamer one by one with an as cast, then the slot
            // list is cleared and detached. A null slot leaves teamer empty.
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (teamer).Add(arr[i] as ProtoTeamer);
                }
                arr.Clear();
            }
            field = m_field_list[6];
            // The old quality_info is disposed and replaced by the decoded object, which is null
            // if slot 6 did not hold a ProtoPeakQualityInfo. knockout_info below follows the same
            // steps with slot 7.
            if(quality_info != null){
                quality_info.Dispose();
            }
            quality_info = field.object_value as ProtoPeakQualityInfo;
            field.object_value = null;
            field = m_field_list[7];
            if(knockout_info != null){
                knockout_info.Dispose();
            }
            knockout_info = field.object_value as ProtoPeakKnockoutInfo;
            field.object_value = null;
            field = m_field_list[8];
            left_tick = field.int32_value;
            field = m_field_list[9];
            is_prep = field.int32_value;
        }

        public int fight_type; // 战斗类型 1擂台赛 2淘汰赛
        public long team_id; // 队伍Id
        public long leader_id; // 队伍领导者Id
        public string team_name = "";  // 队伍名称
        public int add_exp; // 奖励经验
        public List<ProtoTeamer> teamer = new List<ProtoTeamer>(); // 队伍成员
        public ProtoPeakQualityInfo quality_info = ProtoFactory.Instance().create_instance("ProtoPeakQualityInfo") as ProtoPeakQualityInfo; // 成绩信息 
        public ProtoPeakKnockoutInfo knockout_info = ProtoFactory.Instance().create_instance("ProtoPeakKnockoutInfo") as ProtoPeakKnockoutInfo; // 续胜项 
        public int left_tick; // 距离 固定结算时间后面的秒数
        public int is_prep; // 是否为准备阶段

    }
}
