//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries index and use_num as two int fields, kept both in public members and in
    /// slots 0 and 1.
    /// </summary>
    public class Proto51400408 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        public int use_num;
        public Proto51400408()
        {
            // The slot count is fixed at two before init_fields runs and before reset indexes
            // slots 0 and 1.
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
            this.index = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.use_num = 0;
        }			

        public void Dispose()
        {
            // The message goes back to the factory pool by class name, so callers drop their
            // reference after Dispose.
            ProtoFactory.Instance().recycle_instance("Proto51400408", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots are refreshed from the members right before serialize_stream, which reads only
            // the slots.
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.use_num;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both values start at 0 after reset, so an unset field in the stream reads as 0.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.index = field.int32_value;
            field = m_field_list[1];
            this.use_num = field.int32_value;
        }
    };
}
