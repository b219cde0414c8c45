/*
 * Carries fourteen members in ProtoField slots 0 to 13, in declaration order: ints, three lists of
 * ProtoItem (item_list, drop_list, card_list) and a list of ProtoCleanInfo (clean_item). Int slots
 * hold values, and list slots hold list objects by reference. reset disposes every held entry back
 * to ProtoFactory and empties the lists. Serialize copies members into the slots before writing.
 * Deserialize zeroes, reads, then moves decoded entries into the public lists and detaches the
 * slot lists. Dispose returns the message to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401209 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int script_sort;
        public int script_type;
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public List<ProtoItem> drop_list = new List<ProtoItem>();
        public int is_show_card;
        public int card_index;
        public List<ProtoItem> card_list = new List<ProtoItem>();
        public int is_vip_rate;
        public int savvy;
        public int reset_times;
        public int top_floor;
        public int pass_wave;
        public int pass_chapter;
        public List<ProtoCleanInfo> clean_item = new List<ProtoCleanInfo>();

        public Proto51401209()
        {
            // Fourteen slots are sized before init_fields, and reset then addresses indices 0 to
            // 13, so it must run after both.
            m_field_size = 14UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto51401209.script_sort
            field.field_type = 1UL;
            field.int32_value = 0;
            script_sort = 0;
            field = m_field_list[1];  // .Proto51401209.script_type
            field.field_type = 1UL;
            field.int32_value = 0;
            script_type = 0;
            field = m_field_list[2];  // .Proto51401209.item_list
            field.field_type = 108UL;
            field.field_type_name = "ProtoItem";
            // Every ProtoItem is disposed before Clear, so items held from the previous message go
            // back to ProtoFactory.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i=0; i<item_list.Count; ++i)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // An empty slot gets item_list itself. An occupied slot, as left when a read attaches
            // its own list, has that list emptied instead.
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[3];  // .Proto51401209.drop_list
            field.field_type = 108UL;
            field.field_type_name = "ProtoItem";
            // drop_list in slot 3 gets the same dispose, clear and attach-or-clear steps.
            if (drop_list != null && drop_list.Count > 0)
            {
                for (int i=0; i<drop_list.Count; ++i)
                {
                    drop_list[i].Dispose();
                }
                drop_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = drop_list;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            // The slot numbers follow declaration order, so is_show_card sits in slot 4 between
            // the item lists and card_list.
            field = m_field_list[4];  // .Proto51401209.is_show_card
            field.field_type = 1UL;
            field.int32_value = 0;
            is_show_card = 0;
            field = m_field_list[5];  // .Proto51401209.card_index
            field.field_type = 1UL;
            field.int32_value = 0;
            card_index = 0;
            field = m_field_list[6];  // .Proto51401209.card_list
            field.field_type = 108UL;
            field.field_type_name = "ProtoItem";
            // card_list in slot 6 is handled like item_list: entries disposed, list cleared, slot
            // attached or emptied.
            if (card_list != null && card_list.Count > 0)
            {
                for (int i=0; i<card_list.Count; ++i)
                {
                    card_list[i].Dispose();
                }
                card_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = card_list;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[7];  // .Proto51401209.is_vip_rate
            field.field_type = 1UL;
            field.int32_value = 0;
            is_vip_rate = 0;
            field = m_field_list[8];  // .Proto51401209.savvy
            field.field_type = 1UL;
            field.int32_value = 0;
            savvy = 0;
            field = m_field_list[9];  // .Proto51401209.reset_times
            field.field_type = 1UL;
            field.int32_value = 0;
            reset_times = 0;
            field = m_field_list[10];  // .Proto51401209.top_floor
            field.field_type = 1UL;
            field.int32_value = 0;
            top_floor = 0;
            field = m_field_list[11];  // .Proto51401209.pass_wave
            field.field_type = 1UL;
            field.int32_value = 0;
            pass_wave = 0;
            field = m_field_list[12];  // .Proto51401209.pass_chapter
            field.field_type = 1UL;
            field.int32_value = 0;
            pass_chapter = 0;
            field = m_field_list[13];  // .Proto51401209.clean_item
            // clean_item's slot names ProtoCleanInfo as its entry type, unlike the ProtoItem lists
            // above.
            field.field_type = 108UL;
            field.field_type_name = "ProtoCleanInfo";
            if (clean_item != null && clean_item.Count > 0)
            {
                for (int i=0; i<clean_item.Count; ++i)
                {
                    clean_item[i].Dispose();
                }
                clean_item.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = clean_item;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401209", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = script_sort;
            m_field_list[1].int32_value = script_type;
            // The list slots get the list references, not copies, so serialize_stream reads the
            // entries present at call time.
            m_field_list[2].object_value = (object)(item_list);
            m_field_list[3].object_value = (object)(drop_list);
            m_field_list[4].int32_value = is_show_card;
            m_field_list[5].int32_value = card_index;
            m_field_list[6].object_value = (object)(card_list);
            m_field_list[7].int32_value = is_vip_rate;
            m_field_list[8].int32_value = savvy;
            m_field_list[9].int32_value = reset_times;
            m_field_list[10].int32_value = top_floor;
            m_field_list[11].int32_value = pass_wave;
            m_field_list[12].int32_value = pass_chapter;
            m_field_list[13].object_value = (object)(clean_item);
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset has already disposed and cleared the public lists, so the reads below append
            // to empty lists and the int members start at 0.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                System.Collections.IList list = null;
                field = m_field_list[0];
                script_sort = field.int32_value;
                field = m_field_list[1];
                script_type = field.int32_value;
                field = m_field_list[2];
                // Entries are copied into item_list, then the slot's list is cleared and the slot
                // nulled. This leaves item_list as the only holder and lets the next reset
                // re-attach it.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        item_list.Add(list[i] as ProtoItem);
                    }
                    list.Clear();
                }
                field = m_field_list[3];
                // drop_list takes slot 3's entries the same way, and that slot is emptied.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        drop_list.Add(list[i] as ProtoItem);
                    }
                    list.Clear();
                }
                field = m_field_list[4];
                is_show_card = field.int32_value;
                field = m_field_list[5];
                card_index = field.int32_value;
                field = m_field_list[6];
                // card_list takes slot 6's entries the same way.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        card_list.Add(list[i] as ProtoItem);
                    }
                    list.Clear();
                }
                field = m_field_list[7];
                is_vip_rate = field.int32_value;
                field = m_field_list[8];
                savvy = field.int32_value;
                field = m_field_list[9];
                reset_times = field.int32_value;
                field = m_field_list[10];
                top_floor = field.int32_value;
                field = m_field_list[11];
                pass_wave = field.int32_value;
                field = m_field_list[12];
                pass_chapter = field.int32_value;
                field = m_field_list[13];
                // clean_item is the last slot, 13. Its ProtoCleanInfo entries are moved out and
                // the slot is nulled like the others.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        clean_item.Add(list[i] as ProtoCleanInfo);
                    }
                    list.Clear();
                }
            }
        }
    }
}
