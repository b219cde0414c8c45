/*
 * Carries one list of pooled ProtoPairObj messages, reward_list, in slot 0 of the inherited field
 * list that the base class streams. Serialize links the list itself into the slot before writing.
 * reset disposes every held element back to the pool, and Deserialize moves the elements it reads
 * into reward_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50102107 : ProtoMessage, IDisposable, IObjectInPool
    {

        public List<ProtoPairObj> reward_list = new List<ProtoPairObj>();

        public Proto50102107()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 108;
            varField.field_type_name = "ProtoPairObj";
            // Disposing before clearing returns each pooled element to the factory; an empty list
            // skips the loop.
            if (reward_list != null && reward_list.Count > 0)
            {
                for (int i = 0; i < reward_list.Count; i++)
                {
                    reward_list[i].Dispose();
                }
                reward_list.Clear();
            }
            if (varField.object_value == null)
            {
                varField.object_value = reward_list;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102107>("Proto50102107", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.object_value = reward_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            field_list = field.object_value as IList;
            // The slot is emptied so the next reset links it back to reward_list. The read list's
            // entries are copied in, and that list is then cleared so only reward_list refers to
            // them.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    reward_list.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
        }
    }
}
