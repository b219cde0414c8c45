//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries eight int values in slots 0 to 7. Each slot mirrors the public member
    /// declared at the same position below.
    /// </summary>
    public class Proto80403905 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int left_time;
        public int sort_id;
        public int lvl;
        public int type;
        public int scene_id;
        public int total_count;
        public int chall_count;
        public int space_id;
        public Proto80403905()
        {
            // Eight slots, one per member. reset, Serialize and Deserialize each index 0 to 7, so
            // this count and those indexes must change together.
            m_field_size = 8;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            ProtoField field;
            // Every slot gets type code 1 and a zero int. After reset, all eight members and slots
            // read 0.
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.left_time = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.sort_id = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.lvl = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.type = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.scene_id = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.total_count = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            this.chall_count = 0;

            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.space_id = 0;
        }			

        public void Dispose()
        {
            // The message is returned to the factory pool under its class name and may be handed
            // out again, so no reference should be kept after this.
            ProtoFactory.Instance().recycle_instance("Proto80403905", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // These eight copies must all happen before serialize_stream. Skipping one would send
            // that slot's previous value, for example a left_time of 0 left by reset.
            m_field_list[0].int32_value = this.left_time;
            m_field_list[1].int32_value = this.sort_id;
            m_field_list[2].int32_value = this.lvl;
            m_field_list[3].int32_value = this.type;
            m_field_list[4].int32_value = this.scene_id;
            m_field_list[5].int32_value = this.total_count;
            m_field_list[6].int32_value = this.chall_count;
            m_field_list[7].int32_value = this.space_id;

            // Writing uses only the slot values filled just above.
            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first matters for a pooled instance. If it last carried chall_count 3 and
            // the stream omits that field, the member reads 0, not 3.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // The members are read back in slot order, from left_time at 0 to space_id at 7.
            field = m_field_list[0];
            this.left_time = field.int32_value;
            field = m_field_list[1];
            this.sort_id = field.int32_value;
            field = m_field_list[2];
            this.lvl = field.int32_value;
            field = m_field_list[3];
            this.type = field.int32_value;
            field = m_field_list[4];
            this.scene_id = field.int32_value;
            field = m_field_list[5];
            this.total_count = field.int32_value;
            field = m_field_list[6];
            this.chall_count = field.int32_value;
            field = m_field_list[7];
            this.space_id = field.int32_value;
        }
    };
}
