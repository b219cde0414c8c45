/*
 * Carries two parallel records of five values each in ten slots of a pooled message. Each record
 * is an int64 id followed by four int32 values for current and total blood and magic. Slots 0 to 4
 * belong to the first record and slots 5 to 9 to the second, so slots 0 and 5 are the only ones
 * using int64_value. Serialize and Deserialize walk the slots in this same order, and the fields
 * are synchronized with the slots only inside those two methods.
 */
using System;

namespace Proto
{
	public class Proto80400350: ProtoMessage, IDisposable, IObjectInPool
	{
		public long first_id;
		public int first_cur_blood;
		public int first_total_blood;
		public int first_cur_magic;
		public int first_total_magic;
		public long second_id;
		public int second_cur_blood;
		public int second_total_blood;
		public int second_cur_magic;
		public int second_total_magic;

		public Proto80400350()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slots 0 and 5 are the int64 id slots and every other slot here is int32, so an index
			// moved into the other run would pair an id with int32_value.
			m_field_list[0].field_type = 2;
			m_field_list[0].int64_value = 0;
			first_id = 0;
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			first_cur_blood = 0;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			first_total_blood = 0;
			m_field_list[3].field_type = 1;
			m_field_list[3].int32_value = 0;
			first_cur_magic = 0;
			m_field_list[4].field_type = 1;
			m_field_list[4].int32_value = 0;
			first_total_magic = 0;
			m_field_list[5].field_type = 2;
			m_field_list[5].int64_value = 0;
			second_id = 0;
			m_field_list[6].field_type = 1;
			m_field_list[6].int32_value = 0;
			second_cur_blood = 0;
			m_field_list[7].field_type = 1;
			m_field_list[7].int32_value = 0;
			second_total_blood = 0;
			m_field_list[8].field_type = 1;
			m_field_list[8].int32_value = 0;
			second_cur_magic = 0;
			m_field_list[9].field_type = 1;
			m_field_list[9].int32_value = 0;
			second_total_magic = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400350", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = first_id;
			m_field_list[1].int32_value = first_cur_blood;
			m_field_list[2].int32_value = first_total_blood;
			m_field_list[3].int32_value = first_cur_magic;
			m_field_list[4].int32_value = first_total_magic;
			m_field_list[5].int64_value = second_id;
			m_field_list[6].int32_value = second_cur_blood;
			m_field_list[7].int32_value = second_total_blood;
			m_field_list[8].int32_value = second_cur_magic;
			m_field_list[9].int32_value = second_total_magic;

			serialize_stream(stream);
		}
		/// <summary>
		/// reset runs first so all ten fields and slots start at 0 before the reader fills the
		/// slots.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			first_id = field.int64_value;
			field = m_field_list[1];
			first_cur_blood = field.int32_value;
			field = m_field_list[2];
			first_total_blood = field.int32_value;
			field = m_field_list[3];
			first_cur_magic = field.int32_value;
			field = m_field_list[4];
			first_total_magic = field.int32_value;
			// The second record starts at slot 5, mirroring the first record's layout in slots 0
			// to 4.
			field = m_field_list[5];
			second_id = field.int64_value;
			field = m_field_list[6];
			second_cur_blood = field.int32_value;
			field = m_field_list[7];
			second_total_blood = field.int32_value;
			field = m_field_list[8];
			second_cur_magic = field.int32_value;
			field = m_field_list[9];
			second_total_magic = field.int32_value;
		}

	}
}
