//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries three int fields in slots 0 to 2. It copies them between the public
    /// members and the slots in the same order in every method.
    /// </summary>
    public class Proto50401604 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        // 1成就,2灵娃
        public int type;
        // 成就分组id
        public int sort_id;
        // 0已完成成就，1限时成就过期
        public int flag;
        public Proto50401604()
        {
            // This must be set before init_fields. reset writes to three slots, so it must equal
            // three.
            m_field_size = 3;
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
            this.type = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.sort_id = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.flag = 0;
        }			

        /// <summary>
        /// This does not destroy the message. It returns it to the factory pool keyed by its class
        /// name for reuse.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50401604", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // The order of these copies follows the slot indexes. Slot 0 is type, 1 is sort_id and
            // 2 is flag, and Deserialize reads them back the same way.
            m_field_list[0].int32_value = this.type;
            m_field_list[1].int32_value = this.sort_id;
            m_field_list[2].int32_value = this.flag;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The three slots are zeroed before unserialize_stream, so a value the stream omits
            // stays 0 in both slot and member.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.type = field.int32_value;
            field = m_field_list[1];
            this.sort_id = field.int32_value;
            field = m_field_list[2];
            this.flag = field.int32_value;
        }
    };
}
