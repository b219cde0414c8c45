//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with one string field, name, field type 7.
    /// </summary>
    public class Proto10100205 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string name = "";
        public Proto10100205()
        {
            // One slot, indexed as 0 in every method.
            m_field_size = 1;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            this.name = "";
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100205", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // name is copied into the slot only here.
            m_field_list[0].string_value = this.name;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first makes a missing name read as the empty string after reuse from the
            // pool.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.name = field.string_value;
        }
    };
}
