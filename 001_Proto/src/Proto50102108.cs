/*
 * Carries an int32 is_ok in slot 0 and a list of pooled ProtoPairObj messages, award_list, in slot
 * 1 through the inherited field slots that the base class streams. Serialize links award_list
 * itself into its slot before writing. reset disposes every held element back to the pool.
 * Deserialize reads is_ok and then moves the elements read into award_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50102108 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int is_ok;

        public List<ProtoPairObj> award_list = new List<ProtoPairObj>();

        public Proto50102108()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 1;
            varField.int32_value = 0;
            is_ok = 0;

            varField = m_field_list[1];
            varField.field_type = 108;
            varField.field_type_name = "ProtoPairObj";
            // Each element is disposed before clearing, so pooled objects return to the factory;
            // an empty list skips the loop.
            if (award_list != null && award_list.Count > 0)
            {
                for (int i = 0; i < award_list.Count; i++)
                {
                    award_list[i].Dispose();
                }
                award_list.Clear();
            }
            // After a Deserialize slot 1 is null and is linked back to award_list; otherwise the
            // list in it is emptied.
            if (varField.object_value == null)
            {
                varField.object_value = award_list;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102108>("Proto50102108", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.int32_value = is_ok;
            field = m_field_list[1];
            field.object_value = award_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            is_ok = field.int32_value;

            field = m_field_list[1];
            field_list = field.object_value as IList;
            // Slot 1 is detached, and its entries are copied into award_list, which keeps its own
            // list object. The read list is then cleared, so only award_list refers to the
            // elements.
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    award_list.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
        }
    }
}
