//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Each of the three ints is kept in two places: a public member and slot 0, 1 or 2 of
    /// m_field_list. Serialize and Deserialize copy values between the two.
    /// </summary>
    public class Proto10401604 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        // 类型 1-成就 2-灵娃
        public int type;
        public int sort_id;
        // 标记 0-成就信息 1-限时推送
        public int flag;
        public Proto10401604()
        {
            // This must be set before init_fields. reset then indexes slots 0 to 2, so the size
            // has to match the three mapped members.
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
        /// Nothing is freed here. The instance goes back to the factory pool under its class name,
        /// so it must not be touched after this call.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10401604", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;
            m_field_list[1].int32_value = this.sort_id;
            m_field_list[2].int32_value = this.flag;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes every slot and member. A slot the stream leaves unset then
            // reads 0, not a value left over from an earlier use of this pooled object.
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
