/*
 * Carries a list of ProtoQualityRank, a single ProtoQualityRank called my_team, and two int32 page
 * numbers. reset disposes the list entries and resets or creates my_team, binding them to slots 0
 * and 1. Deserialize copies the decoded entries into team_list and swaps in the decoded my_team.
 * Serialize binds the slots again before writing.
 */
namespace Proto {
// cs 擂台赛排行
using System;
using System.Collections;

using System.Collections.Generic;

    public class Proto50401705 : ProtoMessage, IDisposable, IObjectInPool {
        public  Proto50401705 () {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoQualityRank";
            if (team_list != null && team_list.Count > 0) {
                for (int i = 0; i < team_list.Count; ++i) {
                    team_list[i].Dispose();
                }
                team_list.Clear();
            } 
            if (field.object_value == null) {
                field.object_value = team_list;
            } else {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            // Slot 1 names the same element type as slot 0 but uses type 8, so it carries one
            // object instead of a list.
            field.field_type = 8;
            field.field_type_name = "ProtoQualityRank";
            // my_team already exists from its initializer, so it is reset in place. A new one
            // comes from ProtoFactory only when my_team is null.
            if(my_team != null){
                my_team.reset();
            } else{
                my_team = ProtoFactory.Instance().create_instance("ProtoQualityRank") as ProtoQualityRank;
            }
            field.object_value = my_team;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            cur_page = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            total_page = 0;
        }// end reset

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50401705>("Proto50401705", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
              m_field_list[0].object_value = team_list;
              m_field_list[1].object_value = my_team;
              m_field_list[2].int32_value = cur_page;
              m_field_list[3].int32_value = total_page;
            serialize_stream(stream);
        }
        public override void Deserialize (ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList arr;
            field = m_field_list[0];
            arr = field.object_value as IList;
            field.object_value = null;
            if  (arr != null) {
                for (int i = 0; i < arr.Count; ++i) {
                    (team_list).Add(arr[i] as ProtoQualityRank);
                }
                arr.Clear();
            }
            field = m_field_list[1];
            // The previous my_team is disposed before the decoded one takes its place. The slot is
            // then nulled, and my_team ends up null if the slot held no ProtoQualityRank.
            if(my_team != null){
                my_team.Dispose();
            }
            my_team = field.object_value as ProtoQualityRank;
            field.object_value = null;
            field = m_field_list[2];
            // For example, a reply with cur_page 0 and total_page 3 copies both numbers unchanged.
            // Nothing here checks that cur_page is below total_page.
            cur_page = field.int32_value;
            field = m_field_list[3];
            total_page = field.int32_value;
        }

        public List<ProtoQualityRank> team_list = new List<ProtoQualityRank>(); 
        public ProtoQualityRank my_team = ProtoFactory.Instance().create_instance("ProtoQualityRank") as ProtoQualityRank; // 配置没有的话为null
        public int cur_page; // 当页
        public int total_page; // 总页数
    }
}
