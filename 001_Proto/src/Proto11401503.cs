/*
 * Wraps a single int32 draw_type in field slot 0, where field_type 1 goes with int32_value.
 * Serialize pushes the field into the slot and writes; Deserialize resets to 0, reads, and pulls
 * the value back.
 */
using System;

namespace Proto
{
    public class Proto11401503 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto11401503() 
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public int draw_type = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            draw_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401503", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = draw_type;

            // Only the slot is handed on to the write, so a change to draw_type counts only once
            // the copy above has run.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            draw_type = field.int32_value;
        }
    }
}
