/*
 * Carries role_id as an int64 in slot 0 and is_audit as an int32 in slot 1, moving them between
 * the fields and the inherited m_field_list in Serialize and Deserialize. Dispose passes the
 * instance to ProtoFactory.recycle_instance for reuse.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto10401112
    /// </summary>
    public class Proto10401112 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id = 0;
        public int is_audit = 0;

        public Proto10401112()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 gets the type code paired with int64_value and slot 1 the one paired with
            // int32_value. Serialize and Deserialize must use the matching value member for each
            // slot, or role_id would be read or written through the wrong one.
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            is_audit = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401112>("Proto10401112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = is_audit;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            role_id = field.int64_value;

            field = m_field_list[1];
            is_audit = field.int32_value;
        }
    }
}
