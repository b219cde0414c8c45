/*
 * Carries a page_index in slot 0 of the inherited field list. Serialize copies it in just before
 * serialize_stream, and Deserialize copies it out after unserialize_stream. No bounds are applied
 * to the page number here.
 */
using System;

namespace Proto
{
    public class Proto10100615 : ProtoMessage, IDisposable, IObjectInPool
    {
        //页码
        public Int32 page_index;
    
        public Proto10100615()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            // After reset the page index stays 0 until the caller sets it or a stream is read.
            page_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100615", this);
        }
    
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            serialize_stream(stream);
        }
    
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page_index = field.int32_value;
        }
    }
}
