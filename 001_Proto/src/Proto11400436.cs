/*
 * Moves one string, key, between a public field and slot 0 of the inherited field list that the
 * base class streams. Serialize copies the string into the slot before writing, Deserialize
 * clears, reads and copies back, and Dispose returns the instance to the factory pool.
 */
using System;
namespace Proto
{
    public class Proto11400436 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string key = "";

        public Proto11400436()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 7;
            // Slot and field reset to an empty string, not null.
            varField.string_value = "";
            key = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400436>("Proto11400436", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.string_value = key;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            key = field.string_value;
        }
    }
}
