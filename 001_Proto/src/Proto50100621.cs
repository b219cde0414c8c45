/*
 * Carries a page of league log entries as ProtoLeagueLog objects, with cur_page and total_page.
 * Slot 0 holds the entry list in object_value, with its element type named in field_type_name, and
 * slots 1 and 2 hold the page numbers. Serialize links log_set into slot 0 before writing, and
 * Deserialize resets, reads and moves the decoded entries into log_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100621 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLeagueLog> log_set = new List<ProtoLeagueLog> ();
        //当前页
        public Int32 cur_page;
        //总页数
        public Int32 total_page;
    
        public Proto50100621()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoLeagueLog";
            // Each old entry is disposed before Clear; without the loop, entries would be dropped
            // from log_set without their Dispose being called.
            if (log_set != null && log_set.Count > 0)
            {
                for(int i=0; i<log_set.Count; ++i)
                {
                    log_set[i].Dispose();
                }
                log_set.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = log_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            cur_page = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            total_page = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100621", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = log_set;
            m_field_list[1].int32_value = cur_page;
            m_field_list[2].int32_value = total_page;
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
            // Nulling the slot before copying keeps log_set and the decoded list apart and makes
            // the next reset() relink slot 0 to log_set.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i=0; i<field_list.Count; ++i)
                {
                    log_set.Add(field_list[i] as ProtoLeagueLog);
                }
                // The decoded list is cleared once copied, so only log_set keeps the entries and a
                // later reset() disposes them.
                field_list.Clear();
            }
            field = m_field_list[1];
            // cur_page and total_page are copied as sent; nothing here checks that cur_page is
            // within total_page.
            cur_page = field.int32_value;
            field = m_field_list[2];
            total_page = field.int32_value;
        }
    }
}
