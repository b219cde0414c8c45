//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries fairy_id and wear_on as two int slots. Lua fills the public members,
    /// and the slots are what the stream layer reads and writes.
    /// </summary>
    public class Proto11403715 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int fairy_id;
        public int wear_on;
        public Proto11403715()
        {
            // The size is set before init_fields so the slot list is built with two entries before
            // reset writes to indexes 0 and 1.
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
            this.fairy_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.wear_on = 0;
        }			

        public void Dispose()
        {
            // The object returns to the pool instead of being released, and a later request may
            // hand out this same instance.
            ProtoFactory.Instance().recycle_instance("Proto11403715", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // The members are copied into the slots right before writing, so the stream sees the
            // values Lua set, not whatever the slots last held.
            m_field_list[0].int32_value = this.fairy_id;
            m_field_list[1].int32_value = this.wear_on;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before parsing so a reused instance starts from zeros.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.fairy_id = field.int32_value;
            field = m_field_list[1];
            this.wear_on = field.int32_value;
        }
    };
}
