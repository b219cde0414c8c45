/*
 * Carries seventeen members in ProtoField slots 0 to 16, in declaration order: mostly ints, plus
 * item, a list of ProtoItem in slot 5, and star_level, a list of ints in slot 6. The two lists are
 * handled differently. item's entries are disposed back to ProtoFactory by reset and copied out by
 * Deserialize. star_level is only cleared and, after a read, swapped for the slot's list.
 * Serialize copies every member into its slot before writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80400929 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int flag;
        public int scipt_sort;
        public int used_tick;
        public int exp;
        public int copper;
        public List<ProtoItem> item = new List<ProtoItem>();
        public List<int> star_level = new List<int>();
        public int is_first_pass;
        public int ai_score;
        public int rescue_amount;
        public int present_sort;
        public int next_sort;
        public int no_card;
        public int begin_wave;
        public int end_wave;
        public int cur_floor;
        public int mult;

        public Proto80400929()
        {
            // Seventeen slots are sized before init_fields, and reset then writes indices 0 to 16,
            // so it must follow both.
            m_field_size = 17UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto80400929.flag
            field.field_type = 1UL;
            field.int32_value = 0;
            flag = 0;
            field = m_field_list[1];  // .Proto80400929.scipt_sort
            field.field_type = 1UL;
            field.int32_value = 0;
            scipt_sort = 0;
            field = m_field_list[2];  // .Proto80400929.used_tick
            field.field_type = 1UL;
            field.int32_value = 0;
            used_tick = 0;
            field = m_field_list[3];  // .Proto80400929.exp
            field.field_type = 1UL;
            field.int32_value = 0;
            exp = 0;
            field = m_field_list[4];  // .Proto80400929.copper
            field.field_type = 1UL;
            field.int32_value = 0;
            copper = 0;
            field = m_field_list[5];  // .Proto80400929.item
            field.field_type = 108UL;
            field.field_type_name = "ProtoItem";
            // Each ProtoItem goes back to ProtoFactory through Dispose before the list is cleared.
            if (item != null && item.Count > 0)
            {
                for (int i=0; i<item.Count; ++i)
                {
                    item[i].Dispose();
                }
                item.Clear();
            }
            // An empty slot gets item itself; an occupied slot has its own list emptied, so slot 5
            // starts a read with no entries.
            if (field.object_value == null)
            {
                field.object_value = item;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            // Unlike item, star_level holds plain ints, so there is nothing to dispose; the list
            // is just cleared and attached, or the slot's list is emptied.
            field = m_field_list[6];  // .Proto80400929.star_level
            field.field_type = 101UL;
            star_level.Clear();
            if (field.object_value == null)
            {
                field.object_value = star_level;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            // The remaining int members fill slots 7 to 16 in declaration order, each zeroed in
            // both the slot and the field.
            field = m_field_list[7];  // .Proto80400929.is_first_pass
            field.field_type = 1UL;
            field.int32_value = 0;
            is_first_pass = 0;
            field = m_field_list[8];  // .Proto80400929.ai_score
            field.field_type = 1UL;
            field.int32_value = 0;
            ai_score = 0;
            field = m_field_list[9];  // .Proto80400929.rescue_amount
            field.field_type = 1UL;
            field.int32_value = 0;
            rescue_amount = 0;
            field = m_field_list[10];  // .Proto80400929.present_sort
            field.field_type = 1UL;
            field.int32_value = 0;
            present_sort = 0;
            field = m_field_list[11];  // .Proto80400929.next_sort
            field.field_type = 1UL;
            field.int32_value = 0;
            next_sort = 0;
            field = m_field_list[12];  // .Proto80400929.no_card
            field.field_type = 1UL;
            field.int32_value = 0;
            no_card = 0;
            field = m_field_list[13];  // .Proto80400929.begin_wave
            field.field_type = 1UL;
            field.int32_value = 0;
            begin_wave = 0;
            field = m_field_list[14];  // .Proto80400929.end_wave
            field.field_type = 1UL;
            field.int32_value = 0;
            end_wave = 0;
            field = m_field_list[15];  // .Proto80400929.cur_floor
            field.field_type = 1UL;
            field.int32_value = 0;
            cur_floor = 0;
            field = m_field_list[16];  // .Proto80400929.mult
            field.field_type = 1UL;
            field.int32_value = 0;
            mult = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400929", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = flag;
            m_field_list[1].int32_value = scipt_sort;
            m_field_list[2].int32_value = used_tick;
            m_field_list[3].int32_value = exp;
            m_field_list[4].int32_value = copper;
            // Both list slots get the list references themselves, so serialize_stream reads the
            // entries present when Serialize is called.
            m_field_list[5].object_value = (object)(item);
            m_field_list[6].object_value = (object)(star_level);
            m_field_list[7].int32_value = is_first_pass;
            m_field_list[8].int32_value = ai_score;
            m_field_list[9].int32_value = rescue_amount;
            m_field_list[10].int32_value = present_sort;
            m_field_list[11].int32_value = next_sort;
            m_field_list[12].int32_value = no_card;
            m_field_list[13].int32_value = begin_wave;
            m_field_list[14].int32_value = end_wave;
            m_field_list[15].int32_value = cur_floor;
            m_field_list[16].int32_value = mult;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first makes any slot left untouched by the read come back as 0 or as an
            // empty list.
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                System.Collections.IList list = null;
                field = m_field_list[0];
                flag = field.int32_value;
                field = m_field_list[1];
                scipt_sort = field.int32_value;
                field = m_field_list[2];
                used_tick = field.int32_value;
                field = m_field_list[3];
                exp = field.int32_value;
                field = m_field_list[4];
                copper = field.int32_value;
                field = m_field_list[5];
                // ProtoItem entries are copied into the cleared item list, then the slot's list is
                // emptied and the slot nulled. This leaves item as the only holder and lets the
                // next reset re-attach it.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        item.Add(list[i] as ProtoItem);
                    }
                    list.Clear();
                }
                field = m_field_list[6];
                // star_level is replaced outright by the slot's List<int>, or becomes null if the
                // slot holds none. The slot is nulled so the next reset attaches this list back to
                // slot 6.
                star_level = field.object_value as List<int>;
                field.object_value = null;
                field = m_field_list[7];
                is_first_pass = field.int32_value;
                field = m_field_list[8];
                ai_score = field.int32_value;
                field = m_field_list[9];
                rescue_amount = field.int32_value;
                field = m_field_list[10];
                present_sort = field.int32_value;
                field = m_field_list[11];
                next_sort = field.int32_value;
                field = m_field_list[12];
                no_card = field.int32_value;
                field = m_field_list[13];
                begin_wave = field.int32_value;
                field = m_field_list[14];
                end_wave = field.int32_value;
                field = m_field_list[15];
                cur_floor = field.int32_value;
                field = m_field_list[16];
                // mult comes from slot 16, the last of the seventeen slots sized in the
                // constructor.
                mult = field.int32_value;
            }
        }
    }
}
