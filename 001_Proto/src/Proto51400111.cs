/*
 * Pooled four-slot message carrying index, pack_type, item_id and item_bind. Serialize copies the
 * four members into slots 0 to 3 and writes them. Deserialize zeroes all four, lets the stream
 * fill the slots, then copies them back in order. Dispose recycles the object through the factory.
 */
namespace Proto
{
    public class Proto51400111 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        public int pack_type;
        public int item_id;
        public int item_bind;

        public Proto51400111()
        {
            // Four slots are needed because reset and both stream methods touch indices 0 through
            // 3.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Each slot is cleared together with its member, so slot and member agree at 0 after a
            // reset.
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            index = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 1;
            pField1.int32_value = 0;
            pack_type = 0;
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 1;
            pField2.int32_value = 0;
            item_id = 0;
            ProtoField pField3 = m_field_list[3];
            pField3.field_type = 1;
            pField3.int32_value = 0;
            item_bind = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400111>("Proto51400111", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Order here fixes the pairing: index, pack_type, item_id and item_bind use slots 0,
            // 1, 2 and 3, and Deserialize reads the same indices.
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = pack_type;
            m_field_list[2].int32_value = item_id;
            m_field_list[3].int32_value = item_bind;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first keeps values from an earlier use of this pooled object out of fields
            // the stream does not set.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            index = pField.int32_value;
            pField = m_field_list[1];
            pack_type = pField.int32_value;
            pField = m_field_list[2];
            item_id = pField.int32_value;
            pField = m_field_list[3];
            item_bind = pField.int32_value;
        }
    }
}
