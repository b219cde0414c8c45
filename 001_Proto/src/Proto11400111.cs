/*
 * Packs two integers, index and pack_type, into a pooled message backed by a two-slot field list.
 * Serialize copies the public fields into the slots and then writes them. Deserialize resets the
 * object, reads the stream into the slots and copies the slots back out. Dispose returns the
 * object to the factory pool.
 */
namespace Proto
{
    public class Proto11400111 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        public int pack_type;

        public Proto11400111()
        {
            // The size is set before init_fields and reset run; reset then touches slots 0 and 1,
            // so a list shorter than two would fail there.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            index = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 1;
            pField1.int32_value = 0;
            pack_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400111>("Proto11400111", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = pack_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            index = pField.int32_value;
            pField = m_field_list[1];
            pack_type = pField.int32_value;
        }
    }
}
