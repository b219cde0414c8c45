//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries an int id and one nested Illustrations record. The nested record is
    /// kept as a single object in slot 1, not as a list.
    /// </summary>
    public class Proto51404008 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int illus_id;
        /// <summary>
        /// The nested record is taken from the factory pool at construction, so reset normally
        /// finds an instance to reuse.
        /// </summary>
        public Illustrations illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations;
        public Proto51404008()
        {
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
            this.illus_id = 0;

            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "Illustrations";
            // An existing record is reset in place rather than replaced. A new one is created only
            // when illus_info is null, for example after Deserialize stored a null.
            if (this.illus_info != null)
                this.illus_info.reset();
            else
                this.illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations;
            // The slot is relinked on every reset, so it always refers to the current illus_info
            // afterwards.
            field.object_value = this.illus_info;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51404008", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.illus_id;
            m_field_list[1].object_value = this.illus_info;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.illus_id = field.int32_value;
            field = m_field_list[1];
            // The record held before parsing is disposed before the parsed one takes its place.
            if (this.illus_info != null)
                this.illus_info.Dispose();
            // If the slot holds null or another type, illus_info becomes null until the next reset
            // creates a fresh record. The slot is cleared so it no longer shares the object.
            this.illus_info = field.object_value as Illustrations;
            field.object_value = null;
        }
    };
}
