//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// This message carries six int tick values in slots 0 to 5, mirrored by the public members in
    /// declaration order.
    /// </summary>
    public class Proto80404105 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int ready_tick;
        public int left_tick;
        public int extra_tick;
        public int out_tick;
        public int reward_tick;
        public int wave_stop_tick;
        public Proto80404105()
        {
            // Six slots are sized before init_fields, and reset then writes indexes 0 to 5.
            m_field_size = 6;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            // Each slot is set to type code 1 with value 0, and its member is zeroed alongside it.
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.ready_tick = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.left_tick = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.extra_tick = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.out_tick = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.reward_tick = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.wave_stop_tick = 0;
        }			

        public void Dispose()
        {
            // Instead of being freed, the message is recycled into the factory pool under
            // "Proto80404105", so it must not be used after Dispose.
            ProtoFactory.Instance().recycle_instance("Proto80404105", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            // The tick members are copied into their slots in index order just before
            // serialize_stream, which writes from the slots.
            m_field_list[0].int32_value = this.ready_tick;
            m_field_list[1].int32_value = this.left_tick;
            m_field_list[2].int32_value = this.extra_tick;
            m_field_list[3].int32_value = this.out_tick;
            m_field_list[4].int32_value = this.reward_tick;
            m_field_list[5].int32_value = this.wave_stop_tick;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // A reused instance is zeroed before parsing, so any tick the stream leaves out reads
            // 0.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // The values are copied back from the slots in the same index order Serialize used.
            field = m_field_list[0];
            this.ready_tick = field.int32_value;
            field = m_field_list[1];
            this.left_tick = field.int32_value;
            field = m_field_list[2];
            this.extra_tick = field.int32_value;
            field = m_field_list[3];
            this.out_tick = field.int32_value;
            field = m_field_list[4];
            this.reward_tick = field.int32_value;
            field = m_field_list[5];
            this.wave_stop_tick = field.int32_value;
        }
    };
}
