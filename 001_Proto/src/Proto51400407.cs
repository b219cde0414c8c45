//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries skill_id and skill_lvl as two int slots, mirrored by the public members
    /// of the same order.
    /// </summary>
    public class Proto51400407 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int skill_id;
        public int skill_lvl;
        public Proto51400407()
        {
            // Two slots, created by init_fields and then zeroed by reset.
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
            this.skill_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.skill_lvl = 0;
        }			

        public void Dispose()
        {
            // The instance is recycled into the factory pool under "Proto51400407" rather than
            // freed. The key must match this class.
            ProtoFactory.Instance().recycle_instance("Proto51400407", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // The members are pushed into the slots just before writing, because serialize_stream
            // works from the slots only.
            m_field_list[0].int32_value = this.skill_id;
            m_field_list[1].int32_value = this.skill_lvl;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // A pooled instance may hold values from an earlier message, so reset clears both ints
            // before reading.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.skill_id = field.int32_value;
            field = m_field_list[1];
            this.skill_lvl = field.int32_value;
        }
    };
}
