/*
 * Carries one nested ProtoFlowerRank, my_flower_info, in slot 0 by reference. reset reuses or
 * creates the object and binds it to the slot, and Serialize points the slot at it. Deserialize
 * disposes the held object, takes the one left in the slot and clears the slot. Dispose recycles
 * the message through ProtoFactory.
 */
using System;

namespace Proto
{
    /// <summary>
    /// Proto50102086
    /// </summary>
    public class Proto50102086 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoFlowerRank my_flower_info = (ProtoFactory.Instance().create_instance("ProtoFlowerRank") as ProtoFlowerRank);

        public Proto50102086()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoFlowerRank";

            // Resetting in place keeps the object made by the field initializer, and a new one is
            // created from the factory only when the field is null.
            if (my_flower_info != null)
                my_flower_info.reset();
            else
                my_flower_info = (ProtoFactory.Instance().create_instance("ProtoFlowerRank") as ProtoFlowerRank);

            field.object_value = my_flower_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102086>("Proto50102086", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = my_flower_info;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];

            if (my_flower_info != null)
                my_flower_info.Dispose();

            my_flower_info = field.object_value as ProtoFlowerRank;
            field.object_value = null;
        }
    }
}
