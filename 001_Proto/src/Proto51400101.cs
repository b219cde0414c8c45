/*
 * Carries a pack's type and size, two lists of nested item and suit messages, one nested
 * refine-suit message and a list of integers, all through a six-slot field list. Reset returns
 * every nested message to the pool and leaves each slot pointing at an empty member list or the
 * member message. Deserialize moves freshly read objects out of the slots into the members and
 * then detaches the slots. Serialize re-attaches the members to the slots before writing, so it
 * works on an instance that has already been read.
 */
using System.Collections.Generic;
namespace Proto
{
    public class Proto51400101 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int pack_type;
        public int pack_size;
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public List<ProtoSuit> suit_info = new List<ProtoSuit>();
        /// <summary>
        /// Created from the factory at construction, so reset normally finds an instance to reset
        /// instead of creating one.
        /// </summary>
        public  ProtoRefineSuit refine_suit = ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit;
        public List<int> strengthen = new List<int>();

        public Proto51400101()
        {
            // Slots 0 to 5 must exist, because reset and both stream methods index all six.
            m_field_size = 6;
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
            pField1.field_type = 1;
            pField1.int32_value = 0;
            pack_size = 0;
            // Slot 2 is bound to the ProtoItem element type by name as well as by type code.
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 108;
            pField2.field_type_name = "ProtoItem";
            // Each item is handed back to the pool before the list is emptied; clearing alone
            // would drop them without recycling. For example, with three items, three Dispose
            // calls run and Count ends at 0.
            if (item_list != null && item_list.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < item_list.Count; dNum2++)
                {
                    item_list[dNum2].Dispose();
                }
                item_list.Clear();
            }
            // Deserialize leaves this slot null, so the first reset after a read re-binds
            // item_list; otherwise whatever list the slot holds is emptied.
            if (pField2.object_value == null)
            {
                pField2.object_value = item_list;
            }
            else
            {
                (pField2.object_value as System.Collections.IList).Clear();
            }
            ProtoField pField3 = m_field_list[3];
            pField3.field_type = 108;
            pField3.field_type_name = "ProtoSuit";
            // Same recycle-then-bind steps as for item_list, applied to suit_info in slot 3.
            if (suit_info != null && suit_info.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < suit_info.Count; dNum2++)
                {
                    suit_info[dNum2].Dispose();
                }
                suit_info.Clear();
            }
            if (pField3.object_value == null)
            {
                pField3.object_value = suit_info;
            }
            else
            {
                (pField3.object_value as System.Collections.IList).Clear();
            }
            ProtoField pField4 = m_field_list[4];
            pField4.field_type = 8;
            pField4.field_type_name = "ProtoRefineSuit";
            // The existing refine_suit is reset in place; a new one is fetched only when it is
            // null, for example after a read that left the slot without a ProtoRefineSuit.
            if (refine_suit != null)
            {
                refine_suit.reset();
            }
            else
            {
                refine_suit = ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit;
            }
            pField4.object_value = refine_suit;
            ProtoField pField5 = m_field_list[5];
            // The integer list holds no pooled objects, so clearing it is enough.
            pField5.field_type = 101;
            strengthen.Clear();
            if (pField5.object_value == null)
            {
                pField5.object_value = strengthen;
            }
            else
            {
                (pField5.object_value as System.Collections.IList).Clear();
            }
        }

        /// <summary>
        /// Only this message goes back to the pool here; its nested items are released when reset
        /// runs.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400101>("Proto51400101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pack_type;
            m_field_list[1].int32_value = pack_size;
            // Object slots are re-pointed at the members each time, because Deserialize sets them
            // to null after taking their contents.
            m_field_list[2].object_value = item_list;
            m_field_list[3].object_value = suit_info;
            m_field_list[4].object_value = refine_suit;
            m_field_list[5].object_value = strengthen;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset recycles the previous contents before the stream fills the slots.
            reset();
            unserialize_stream(stream);
            System.Collections.IList pList = null;
            ProtoField pField = null;
            pField = m_field_list[0];
            pack_type = pField.int32_value;
            pField = m_field_list[1];
            pack_size = pField.int32_value;
            pField = m_field_list[2];
            // The slot is detached first, then its objects are copied into item_list and its list
            // emptied, so ownership of each item passes to item_list alone. An entry that is not a
            // ProtoItem is added as null by the as cast.
            pList = pField.object_value as System.Collections.IList;
            pField.object_value = null;
            if (pList != null)
            {
                for (int dNum2 = 0; dNum2 < pList.Count; dNum2++)
                {
                    item_list.Add(pList[dNum2] as ProtoItem);
                }
                pList.Clear();
            }
            pField = m_field_list[3];
            pList = pField.object_value as System.Collections.IList;
            pField.object_value = null;
            if (pList != null)
            {
                for (int dNum2 = 0; dNum2 < pList.Count; dNum2++)
                {
                    suit_info.Add(pList[dNum2] as ProtoSuit);
                }
                pList.Clear();
            }
            // The current refine_suit goes back to the pool and is replaced by the one read into
            // slot 4; if the slot holds no ProtoRefineSuit, refine_suit becomes null.
            pField = m_field_list[4];
            if (refine_suit != null)
            {
                refine_suit.Dispose();
            }
            refine_suit = pField.object_value as ProtoRefineSuit;
            pField.object_value = null;
            pField = m_field_list[5];
            // The member takes over the slot's list object itself, and is null when the slot holds
            // no List<int>.
            strengthen = pField.object_value as List<int>;
            pField.object_value = null;
        }
    }
}
