//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 index.
    /// </summary>
    public class Proto11403708 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        public Proto11403708()
        {
            // One slot, matching the single index used by reset.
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
            this.index = 0;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403708", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // index is copied into the slot only at this point.
            m_field_list[0].int32_value = this.index;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so a missing index reads as 0 rather than an old value.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.index = field.int32_value;
        }
    };
}
