/*
 * Pooled three-slot message carrying index, need_goods_number and need_goods_id. Serialize copies
 * the three values into slots 0, 1 and 2 and writes them. Deserialize resets all three to 0, reads
 * the stream into the slots and copies them back in the same order.
 */
namespace Proto
{
    public class Proto51400102 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        public int need_goods_number;
        public int need_goods_id;

        public Proto51400102()
        {
            // Three slots are required, since every method here indexes up to slot 2.
            m_field_size = 3;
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
            need_goods_number = 0;
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 1;
            pField2.int32_value = 0;
            need_goods_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400102>("Proto51400102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot indices used here must match those used in Deserialize, or the values come
            // back under the wrong names.
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = need_goods_number;
            m_field_list[2].int32_value = need_goods_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means any slot the stream leaves untouched yields 0 rather than data
            // from a previous use.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            index = pField.int32_value;
            pField = m_field_list[1];
            need_goods_number = pField.int32_value;
            pField = m_field_list[2];
            need_goods_id = pField.int32_value;
        }
    }
}
