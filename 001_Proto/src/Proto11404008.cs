//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32 field, illus_id.
    /// </summary>
    public class Proto11404008 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int illus_id;
        public Proto11404008()
        {
            // One slot, so reset and Serialize touch only m_field_list[0].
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
            this.illus_id = 0;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11404008", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies illus_id into the slot just before writing. Setting the slot alone would be
            // overwritten here.
            m_field_list[0].int32_value = this.illus_id;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so an absent illus_id reads as 0 after a previous use.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.illus_id = field.int32_value;
        }
    };
}
