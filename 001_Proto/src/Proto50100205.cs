//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries two strings, name and str, in slots 0 and 1. Both public members start
    /// as empty strings, never null.
    /// </summary>
    public class Proto50100205 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string name = "";
        public string str = "";
        public Proto50100205()
        {
            // Two slots, both string-valued, set up before init_fields and reset.
            m_field_size = 2;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            // String slots use type code 7 with string_value. The code and the value member a slot
            // is read through must change together.
            field.field_type = 7;
            field.string_value = "";
            this.name = "";

            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.str = "";
        }			

        public void Dispose()
        {
            // The instance is handed back to the factory pool by class name, so using it after
            // Dispose sees a recycled object.
            ProtoFactory.Instance().recycle_instance("Proto50100205", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slots take the current member strings just before serialize_stream writes them.
            m_field_list[0].string_value = this.name;
            m_field_list[1].string_value = this.str;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both strings are cleared to "" first, so an absent field reads as empty.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.name = field.string_value;
            field = m_field_list[1];
            this.str = field.string_value;
        }
    };
}
