//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries two ints, ill_id in slot 0 and ill_on in slot 1. Each public member is
    /// mirrored by the slot at the same position.
    /// </summary>
    public class Proto11403706 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int ill_id;
        public int ill_on;
        public Proto11403706()
        {
            // Two slots, matching the two indexes that reset and the copy methods use.
            m_field_size = 2;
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

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.ill_on = 0;
        }			

        public void Dispose()
        {
            // The string key must equal this class name, because the factory pool files the
            // returned instance under it.
            ProtoFactory.Instance().recycle_instance("Proto11403706", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.ill_id;
            m_field_list[1].int32_value = this.ill_on;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both members and slots are zeroed before reading, so a missing value comes back as 0
            // rather than stale data.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.ill_id = field.int32_value;
            field = m_field_list[1];
            this.ill_on = field.int32_value;
        }
    };
}
