/*
 * Pooled one-slot message carrying pack_size. Serialize writes it through slot 0, and Deserialize
 * reads it back through that same slot after a reset.
 */
namespace Proto
{
    public class Proto51400103 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int pack_size;

        public Proto51400103()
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
            pack_size = 0;
        }

        public void Dispose()
        {
            // The instance is handed back to the factory pool under its class name, not destroyed.
            ProtoFactory.Instance().recycle_instance<Proto51400103>("Proto51400103", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pack_size;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            pack_size = pField.int32_value;
        }
    }
}
