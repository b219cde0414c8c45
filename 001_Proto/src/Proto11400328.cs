/*
 * Pooled two-slot message carrying task_id and is_double. Each value is copied into its slot
 * before writing and copied out of its slot after reading. A fresh or reset instance holds 0 in
 * both.
 */
namespace Proto
{
    public class Proto11400328 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int task_id;
        public int is_double;

        public Proto11400328()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            task_id = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 1;
            pField1.int32_value = 0;
            is_double = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400328>("Proto11400328", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot index is what pairs a member with the stream: task_id uses slot 0 and is_double
            // slot 1, the same indices Deserialize reads them from.
            m_field_list[0].int32_value = task_id;
            m_field_list[1].int32_value = is_double;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing both slots first keeps stale values of this pooled object out of a partial
            // read.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            task_id = pField.int32_value;
            pField = m_field_list[1];
            is_double = pField.int32_value;
        }
    }
}
