//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 skill_id.
    /// </summary>
    public class Proto11403707 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int skill_id;
        public Proto11403707()
        {
            // One slot, used as index 0 in every method.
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
            this.skill_id = 0;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403707", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // skill_id is copied into the slot right before writing.
            m_field_list[0].int32_value = this.skill_id;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first makes an absent skill_id parse as 0 on a reused instance.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.skill_id = field.int32_value;
        }
    };
}
