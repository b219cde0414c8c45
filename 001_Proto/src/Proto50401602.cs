/*
 * Holds two lists of message objects and five ints. boss_detail_set holds ProtoBossDetail in slot
 * 0 and item_record holds ProtoServerRecord in slot 5. The list slots get type code 108 plus an
 * element type name, and share one list object with the public field between reset and
 * Deserialize. Deserialize detaches whatever list unserialize_stream left in a slot, moves its
 * elements into the public list and clears it. The slot stays null until the next reset relinks
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50401602 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoBossDetail> boss_detail_set = new List<ProtoBossDetail>();
        public int type;
        public int cost_ticket;
        public int left_chall;
        public int total_chall;
        public List<ProtoServerRecord> item_record = new List<ProtoServerRecord>();
        public int first_play;

        public Proto50401602() 
        {
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoBossDetail";
			// Elements are disposed one by one before Clear, so a reset releases the children as
			// well as emptying the container.
			if (boss_detail_set != null && boss_detail_set.Count > 0)
			{
				for (int i = 0; i < boss_detail_set.Count; i++)
				{
					boss_detail_set[i].Dispose();
				}
				boss_detail_set.Clear();
			}
			// A null slot, as after Deserialize, is pointed at the public list; otherwise the list
			// the slot already holds is emptied in place.
			if (field.object_value == null)
			{
				field.object_value = boss_detail_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cost_ticket = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_chall = 0;

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			total_chall = 0;

			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoServerRecord";
			if (item_record != null && item_record.Count > 0)
			{
				for (int i = 0; i < item_record.Count; i++)
				{
					item_record[i].Dispose();
				}
				item_record.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_record;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			first_play = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401602>("Proto50401602", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			// Reattaches the public lists, since Deserialize leaves these slots null.
			m_field_list[0].object_value = boss_detail_set;
			m_field_list[1].int32_value = type;
			m_field_list[2].int32_value = cost_ticket;
			m_field_list[3].int32_value = left_chall;
			m_field_list[4].int32_value = total_chall;
			m_field_list[5].object_value = item_record;
			m_field_list[6].int32_value = first_play;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// Takes the decoded list, then nulls the slot so the next reset links the public list
			// again. Entries that are not ProtoBossDetail become null through the as cast. For
			// example, three decoded details give boss_detail_set a Count of 3 and leave the
			// source list with a Count of 0.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					boss_detail_set.Add(list[i] as ProtoBossDetail);
				}
				list.Clear();
			}
			field = m_field_list[1];
            type = field.int32_value;
			field = m_field_list[2];
            cost_ticket = field.int32_value;
			field = m_field_list[3];
            left_chall = field.int32_value;
			field = m_field_list[4];
            total_chall = field.int32_value;
			field = m_field_list[5];
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					item_record.Add(list[i] as ProtoServerRecord);
				}
				list.Clear();
			}
			field = m_field_list[6];
            first_play = field.int32_value;
		}

	}
}
