/*
 * Pooled one-slot message carrying task_id: Serialize stages it in slot 0 and writes, and
 * Deserialize reads slot 0 after clearing it.
 */
namespace Proto
{
    public class Proto11400330 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int task_id;

        public Proto11400330()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            task_id = 0;
        }

        public void Dispose()
        {
            // Disposal recycles rather than destroys: the factory keeps this instance under its
            // class name for later reuse.
            ProtoFactory.Instance().recycle_instance<Proto11400330>("Proto11400330", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = task_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            task_id = pField.int32_value;
        }
    }
}
