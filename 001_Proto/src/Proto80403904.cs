/*
 * Carries eight values: the ints ret, exp, money, left_time and type, a ProtoItem list item_set in
 * slot 3, and the strings killer and killer_league in slots 5 and 6. Serialize mirrors the scalars
 * into their slots and Deserialize reads them back. Slot 3 shares or hands over a list object, as
 * in the other list messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80403904 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int ret;
        public int exp;
        public int money;
        public List<ProtoItem> item_set = new List<ProtoItem>();
        public int left_time;
        public string killer = "";
        public string killer_league = "";
        public int type;

        public Proto80403904() 
        {
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			ret = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			exp = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			money = 0;

			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Items from a previous use are disposed one by one and then removed, so a pooled
			// message starts with no stale items.
			if (item_set != null && item_set.Count > 0)
			{
				for (int i = 0; i < item_set.Count; i++)
				{
					item_set[i].Dispose();
				}
				item_set.Clear();
			}
			// Slot 3 is linked to item_set when it is null, as it is after Deserialize; otherwise
			// its current list is cleared.
			if (field.object_value == null)
			{
				field.object_value = item_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;

			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			killer = "";

			field = m_field_list[6];
			field.field_type = 7;
			field.string_value = "";
			killer_league = "";

			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80403904>("Proto80403904", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ret;
			m_field_list[1].int32_value = exp;
			m_field_list[2].int32_value = money;
			// These slot indexes must stay in step with reset and Deserialize. For example, killer
			// goes to slot 5 and killer_league to slot 6 in all three.
			m_field_list[3].object_value = item_set;
			m_field_list[4].int32_value = left_time;
			m_field_list[5].string_value = killer;
			m_field_list[6].string_value = killer_league;
			m_field_list[7].int32_value = type;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
            ret = field.int32_value;
			field = m_field_list[1];
            exp = field.int32_value;
			field = m_field_list[2];
            money = field.int32_value;
			field = m_field_list[3];
			list = field.object_value as IList;
			// The decoded list is detached from slot 3, its entries are appended to item_set, and
			// the list is then cleared, so the next reset relinks item_set to the slot.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					item_set.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[4];
            left_time = field.int32_value;
			field = m_field_list[5];
            killer = field.string_value;
			field = m_field_list[6];
            killer_league = field.string_value;
			field = m_field_list[7];
            type = field.int32_value;
		}

	}
}
