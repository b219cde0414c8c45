/*
 * Carries five ints, cur_wave, total_wave, kill_monster, total_monster and finish_wave, in slots 0
 * to 4, and a list of ProtoThreeObj, kill_special, in slot 5. The list is the last slot, so reset,
 * Serialize and Deserialize each end with the list step: disposing and clearing or linking,
 * handing over the list, and copying out of the decoded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80404103 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_wave;
        public int total_wave;
        public int kill_monster;
        public int total_monster;
        public int finish_wave;
        public List<ProtoThreeObj> kill_special = new List<ProtoThreeObj>();

        public Proto80404103() 
        {
			m_field_size = 6;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_wave = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			total_wave = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			kill_monster = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			total_monster = 0;

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			finish_wave = 0;

			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";
			// Each ProtoThreeObj is disposed before the list is cleared, so a reused instance
			// holds no earlier entries.
			if (kill_special != null && kill_special.Count > 0)
			{
				for (int i = 0; i < kill_special.Count; i++)
				{
					kill_special[i].Dispose();
				}
				kill_special.Clear();
			}
			// Relinks slot 5 to kill_special when Deserialize has left it null; otherwise empties
			// the list it holds.
			if (field.object_value == null)
			{
				field.object_value = kill_special;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80404103>("Proto80404103", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = cur_wave;
			m_field_list[1].int32_value = total_wave;
			m_field_list[2].int32_value = kill_monster;
			m_field_list[3].int32_value = total_monster;
			m_field_list[4].int32_value = finish_wave;
			m_field_list[5].object_value = kill_special;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
            cur_wave = field.int32_value;
			field = m_field_list[1];
            total_wave = field.int32_value;
			field = m_field_list[2];
            kill_monster = field.int32_value;
			field = m_field_list[3];
            total_monster = field.int32_value;
			field = m_field_list[4];
            finish_wave = field.int32_value;
			field = m_field_list[5];
			list = field.object_value as IList;
			// Detaches slot 5 and copies its entries into kill_special; an entry that is not a
			// ProtoThreeObj is added as null. With two decoded entries, kill_special ends with
			// Count 2 and the slot's list with Count 0.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					kill_special.Add(list[i] as ProtoThreeObj);
				}
				list.Clear();
			}

		}

	}
}
