/*
 * Carries one page of league applications as ProtoLeagueApply entries, together with page_index,
 * total_page, auto_flag and accept_force. Slot 0 holds the entry list itself in object_value, with
 * its element type named in field_type_name, and slots 1 to 4 hold the Int32 values. Serialize
 * links apply_set into slot 0 and copies the numbers before writing. Deserialize resets, reads,
 * moves the decoded entries into apply_set and copies the numbers out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100615 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLeagueApply> apply_set = new List<ProtoLeagueApply> ();
        //页码
        public Int32 page_index;
        //总页数
        public Int32 total_page;
        //自动审批
        public Int32 auto_flag;
        //条件值
        public Int32 accept_force;
    
        public Proto50100615()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoLeagueApply";
            // Old entries are pooled messages, so each is disposed before the list is emptied; for
            // a page of 10 applications that is 10 Dispose calls, then Count becomes 0. A null or
            // empty apply_set skips the loop.
            if (apply_set != null && apply_set.Count > 0)
            {
                for(int i=0; i<apply_set.Count; ++i)
                {
                    apply_set[i].Dispose();
                }
                apply_set.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = apply_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            page_index = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            total_page = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            auto_flag = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            accept_force = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100615", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = apply_set;
            m_field_list[1].int32_value = page_index;
            m_field_list[2].int32_value = total_page;
            m_field_list[3].int32_value = auto_flag;
            m_field_list[4].int32_value = accept_force;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as IList;
            // Clearing object_value before the copy leaves the decoded list held only by
            // field_list, so the next reset() links slot 0 back to apply_set.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i=0; i<field_list.Count; ++i)
                {
                    // Entries are appended to apply_set, which reset() has just emptied, so the
                    // result holds only this page; an element of another type is added as null by
                    // the as cast.
                    apply_set.Add(field_list[i] as ProtoLeagueApply);
                }
                // After this the decoded entries live only in apply_set, and the next reset()
                // disposes them.
                field_list.Clear();
            }
            field = m_field_list[1];
            // page_index and total_page are copied as sent; nothing here checks one against the
            // other.
            page_index = field.int32_value;
            field = m_field_list[2];
            total_page = field.int32_value;
            field = m_field_list[3];
            auto_flag = field.int32_value;
            field = m_field_list[4];
            accept_force = field.int32_value;
        }
    }
}
