//@reference file GameCmds.proto

namespace Proto
{
    /// <summary>
    /// Message with a single int32, is_evolution. By the field comment, 0 means an upgrade and 1
    /// means an evolution. Nothing here checks the value.
    /// </summary>
    public class Proto51403702 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        // 0提升成功 1进化成功
        public int is_evolution;
        public Proto51403702()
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
            field.field_type = 1;
            field.int32_value = 0;
            this.is_evolution = 0;
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403702", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.is_evolution;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so a missing is_evolution parses as 0, which the field comment reads as
            // an upgrade rather than no result.
            reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.is_evolution = field.int32_value;
        }
    };
}
