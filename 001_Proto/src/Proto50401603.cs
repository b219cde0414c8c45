/*
 * Carries a list of ProtoFightRecordResult in slot 0 and two ints, type and sort_id, in slots 1
 * and 2. reset disposes and clears the old records, and Serialize hands the list itself to slot 0.
 * Deserialize moves decoded records out of the slot's list into record.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50401603 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoFightRecordResult> record = new List<ProtoFightRecordResult>();
        public int type;
        public int sort_id;

        public Proto50401603() 
        {
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFightRecordResult";
			if (record != null && record.Count > 0)
			{
				for (int i = 0; i < record.Count; i++)
				{
					record[i].Dispose();
				}
				record.Clear();
			}
			// Slot 0 is null after every Deserialize, so this relinks it to record; if the slot
			// already holds a list, that list is cleared instead.
			if (field.object_value == null)
			{
				field.object_value = record;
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
			sort_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401603>("Proto50401603", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record;
			m_field_list[1].int32_value = type;
			m_field_list[2].int32_value = sort_id;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// Detaching the slot keeps the decoded list out of the next reset. Its elements are
			// copied into record and the list is then cleared.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					record.Add(list[i] as ProtoFightRecordResult);
				}
				list.Clear();
			}
			field = m_field_list[1];
            type = field.int32_value;
			field = m_field_list[2];
            sort_id = field.int32_value;
		}

	}
}
