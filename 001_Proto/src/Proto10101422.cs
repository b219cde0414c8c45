/*
 * Holds five values in public fields and mirrors them into the inherited m_field_list slots. The
 * constructor sets m_field_size, calls init_fields and then calls reset. Serialize copies each
 * field into its slot and then calls serialize_stream. Deserialize resets, calls
 * unserialize_stream and copies the slots back into the fields. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name, so a reused object depends on reset to drop
 * earlier values.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto10101422
    /// </summary>
    public class Proto10101422 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot order is receiver_id 0, receiver_name 1, item_id 2, item_num 3 and auto_buy 4, and
        /// reset, Serialize and Deserialize must all use the same index for each field.
        /// </summary>
        public long receiver_id = 0;
        public string receiver_name = "";
        public int item_id = 0;
        public int item_num = 0;
        public int auto_buy = 0;

        public Proto10101422()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            receiver_id = 0;

            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            receiver_name = "";

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            item_num = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            auto_buy = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101422>("Proto10101422", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = receiver_id;
            m_field_list[1].string_value = receiver_name;
            m_field_list[2].int32_value = item_id;
            m_field_list[3].int32_value = item_num;
            m_field_list[4].int32_value = auto_buy;

            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs before reading, so a slot the stream does not fill comes back as 0 or an
        /// empty string instead of a previous message's value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            receiver_id = field.int64_value;

            field = m_field_list[1];
            receiver_name = field.string_value;

            field = m_field_list[2];
            item_id = field.int32_value;

            field = m_field_list[3];
            item_num = field.int32_value;

            field = m_field_list[4];
            auto_buy = field.int32_value;
        }
    }
}
