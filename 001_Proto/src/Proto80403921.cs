//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 result.
    /// </summary>
    public class Proto80403921 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int result;
        public Proto80403921()
        {
            // One slot, used at index 0 by every method.
            m_field_size = 1;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.result = 0;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80403921", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // result is copied into the slot only here, just before writing.
            m_field_list[0].int32_value = this.result;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so a missing result parses as 0 rather than the last value.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.result = field.int32_value;
        }
    };
}
