/*
 * Carries a force value and a list of nested item messages through a two-slot field list. Reset
 * recycles each item to the pool and leaves slot 1 bound to an empty list. Deserialize moves the
 * items read into slot 1 over to equip_list and detaches the slot. Serialize binds equip_list to
 * the slot again before writing.
 */
using System.Collections.Generic;
namespace Proto
{
    public class Proto51400112 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int force;
        public List<ProtoItem> equip_list = new List<ProtoItem>();

        public Proto51400112()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            force = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 108;
            pField1.field_type_name = "ProtoItem";
            // Items are disposed one by one so they return to the pool before the list is cleared;
            // with two items, two Dispose calls run and Count ends at 0.
            if (equip_list != null && equip_list.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < equip_list.Count; dNum2++)
                {
                    equip_list[dNum2].Dispose();
                }
                equip_list.Clear();
            }
            // The slot is null after a read, so it is re-bound to equip_list here; if it already
            // holds a list, that list is emptied instead.
            if (pField1.object_value == null)
            {
                pField1.object_value = equip_list;
            }
            else
            {
                (pField1.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400112>("Proto51400112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = force;
            // The slot is re-pointed because Deserialize leaves it null.
            m_field_list[1].object_value = equip_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            System.Collections.IList pList = null;
            ProtoField pField = null;
            pField = m_field_list[0];
            force = pField.int32_value;
            pField = m_field_list[1];
            // After the slot is detached, its items are appended to equip_list and its list is
            // emptied, leaving equip_list as their only holder; anything that is not a ProtoItem
            // becomes null through the as cast.
            pList = pField.object_value as System.Collections.IList;
            pField.object_value = null;
            if (pList != null)
            {
                for (int dNum2 = 0; dNum2 < pList.Count; dNum2++)
                {
                    equip_list.Add(pList[dNum2] as ProtoItem);
                }
                pList.Clear();
            }
        }
    }
}
