/*
 * Pooled two-slot message carrying item_id and tips_flag. Values pass through slots 0 and 1 in
 * both directions, and reset puts both the slots and the members back to 0.
 */
namespace Proto
{
    public class Proto51400106 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int item_id;
        public int tips_flag;

        public Proto51400106()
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
            item_id = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 1;
            pField1.int32_value = 0;
            tips_flag = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400106>("Proto51400106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // item_id goes to slot 0 and tips_flag to slot 1, the indices Deserialize reads from.
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = tips_flag;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset keeps a pooled instance from carrying old values into a read that does not
            // set them.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            item_id = pField.int32_value;
            pField = m_field_list[1];
            tips_flag = pField.int32_value;
        }
    }
}
