/*
 * Carries a pack_type and a list of nested deleted-item messages through two field slots. Reset
 * recycles the entries and binds slot 1 to an empty del_item_list. Deserialize moves the entries
 * read into del_item_list and detaches the slot. Serialize re-attaches del_item_list before
 * writing.
 */
using System.Collections.Generic;
namespace Proto
{
    public class Proto81400102 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int pack_type;
        public List<ProtoDelItem> del_item_list = new List<ProtoDelItem>();

        public Proto81400102()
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
            pack_type = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 108;
            pField1.field_type_name = "ProtoDelItem";
            // Each entry is returned to the pool before the clear; with two entries, two Dispose
            // calls run and Count ends at 0.
            if (del_item_list != null && del_item_list.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < del_item_list.Count; dNum2++)
                {
                    del_item_list[dNum2].Dispose();
                }
                del_item_list.Clear();
            }
            // After a read the slot is null and gets del_item_list back; otherwise the list it
            // holds is emptied.
            if (pField1.object_value == null)
            {
                pField1.object_value = del_item_list;
            }
            else
            {
                (pField1.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400102>("Proto81400102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pack_type;
            // The slot is re-pointed because Deserialize cleared it.
            m_field_list[1].object_value = del_item_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset disposes entries from a previous read before new ones arrive.
            reset();
            unserialize_stream(stream);
            System.Collections.IList pList = null;
            ProtoField pField = null;
            pField = m_field_list[0];
            pack_type = pField.int32_value;
            pField = m_field_list[1];
            // Entries are copied out of the detached slot list into del_item_list, which leaves
            // del_item_list as their only holder once that list is cleared; anything that is not a
            // ProtoDelItem is added as null.
            pList = pField.object_value as System.Collections.IList;
            pField.object_value = null;
            if (pList != null)
            {
                for (int dNum2 = 0; dNum2 < pList.Count; dNum2++)
                {
                    del_item_list.Add(pList[dNum2] as ProtoDelItem);
                }
                pList.Clear();
            }
        }
    }
}
