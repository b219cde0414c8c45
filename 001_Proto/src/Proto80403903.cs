/*
 * Carries a list of ProtoBossDetail in slot 0, plus left_time and type in slots 1 and 2, with the
 * same list handling as Proto50401602. reset disposes old details and links or clears slot 0, and
 * Serialize gives slot 0 the public list. Deserialize moves decoded details into boss_detail_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80403903 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoBossDetail> boss_detail_set = new List<ProtoBossDetail>();
        public int left_time;
        public int type;

        public Proto80403903() 
        {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoBossDetail";
			if (boss_detail_set != null && boss_detail_set.Count > 0)
			{
				for (int i = 0; i < boss_detail_set.Count; i++)
				{
					boss_detail_set[i].Dispose();
				}
				boss_detail_set.Clear();
			}
			// After Deserialize, slot 0 is null, so this relinks it; a list still held by the slot
			// is emptied instead.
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
			left_time = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80403903>("Proto80403903", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = boss_detail_set;
			m_field_list[1].int32_value = left_time;
			m_field_list[2].int32_value = type;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Disposes any previous details before reading.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// Nulling the slot detaches the decoded list; its entries are copied into
			// boss_detail_set and the list is then cleared.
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
            left_time = field.int32_value;
			field = m_field_list[2];
            type = field.int32_value;
		}

	}
}
