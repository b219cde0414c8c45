/*
 * Carries one nested ProtoPairObj, reward_obj, in slot 0 by reference. reset reuses the existing
 * object or creates one from ProtoFactory and binds it to the slot. Deserialize disposes the held
 * object and takes over the one the stream left in the slot.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto50102023
    /// </summary>
    public class Proto50102023 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created from the factory while the instance is built, so the constructor's reset resets
        /// this object instead of making a second one.
        /// </summary>
        public ProtoPairObj reward_obj = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);

        public Proto50102023()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoPairObj";

            if (reward_obj != null)
                reward_obj.reset();
            else
                reward_obj = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);

            field.object_value = reward_obj;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102023>("Proto50102023", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = reward_obj;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];

            if (reward_obj != null)
                reward_obj.Dispose();

            reward_obj = field.object_value as ProtoPairObj;
            // Once the slot is emptied, reward_obj is the only reference held here, and the next
            // reset binds the slot to it again.
            field.object_value = null;
        }
    }
}
