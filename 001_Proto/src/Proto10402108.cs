/*
 * Moves one int32 value, scene_id, between a public field and slot 0 of the inherited field list
 * that the base class streams. Serialize copies the field into the slot before writing,
 * Deserialize clears, reads and copies back, and Dispose returns the instance to the factory pool.
 */
using System;
namespace Proto
{
    public class Proto10402108 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int scene_id;

        public Proto10402108()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 1;
            varField.int32_value = 0;
            scene_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10402108>("Proto10402108", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = scene_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first keeps an older pooled value out of scene_id.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            scene_id = field.int32_value;
        }
    }
}
