//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 ill_id. It has the same shape as 11403704, but its own pool key.
    /// </summary>
    public class Proto11403705 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int ill_id;
        public Proto11403705()
        {
            // One slot, used as index 0 everywhere.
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
            this.ill_id = 0;
        }			

        public void Dispose()
        {
            // The pool key is this class's own name and must not be shared with the similar
            // message.
            ProtoFactory.Instance().recycle_instance("Proto11403705", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.ill_id;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so an absent ill_id reads as 0.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.ill_id = field.int32_value;
        }
    };
}
