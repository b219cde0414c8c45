//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 ill_id.
    /// </summary>
    public class Proto11403704 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int ill_id;
        public Proto11403704()
        {
            // One slot, indexed as 0 in reset, Serialize and Deserialize.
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
            ProtoFactory.Instance().recycle_instance("Proto11403704", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // ill_id is copied into the slot only at send time.
            m_field_list[0].int32_value = this.ill_id;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so a missing ill_id parses as 0 after this object is reused.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.ill_id = field.int32_value;
        }
    };
}
