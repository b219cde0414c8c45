/*
 * Carries a ten-slot snapshot for two sides: an int64 id, followed by int32 current and total
 * blood and current and total magic. The second side's slots mirror the first's at an offset of
 * five, so first_cur_blood is slot 1 and second_cur_blood is slot 6. Serialize and Deserialize
 * copy the ten members across in that fixed order after reset zeroes them.
 */
using System;

namespace Proto
{
	/*
	切磋盔广播对战血魔
	*/
	public class Proto80400340 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			// Ids go in int64_value, unlike the int32 stats, so an id beyond the int32 range still
			// fits.
			field.field_type = 2;
			field.int64_value = 0;
			this.first_id = 0;
			field = m_field_list[ 1 ];
			field.field_type = 1;
			field.int32_value = 0;
			// Blood here is int32, while the 15-slot two-side state message stores blood as int64;
			// a value above 2,147,483,647 cannot be carried in this message.
			this.first_cur_blood = 0;
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_total_blood = 0;
			field = m_field_list[ 3 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_cur_magic = 0;
			field = m_field_list[ 4 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_total_magic = 0;
			field = m_field_list[ 5 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.second_id = 0;
			field = m_field_list[ 6 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_cur_blood = 0;
			field = m_field_list[ 7 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_total_blood = 0;
			field = m_field_list[ 8 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_cur_magic = 0;
			field = m_field_list[ 9 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_total_magic = 0;
		}

		public Proto80400340()
			: base()
		{
			// Ten slots: 0 to 4 for the first side and 5 to 9 for the second. Each index must
			// match across reset, Serialize and Deserialize.
			this.m_field_size = 10;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80400340>( "Proto80400340", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = this.first_id;
            m_field_list[1].int32_value = this.first_cur_blood;
            m_field_list[2].int32_value = this.first_total_blood;
            m_field_list[3].int32_value = this.first_cur_magic;
            m_field_list[4].int32_value = this.first_total_magic;
            // second_id sits at slot 5, the first slot of the second side's block.
            m_field_list[5].int64_value = this.second_id;
            m_field_list[6].int32_value = this.second_cur_blood;
            m_field_list[7].int32_value = this.second_total_blood;
            m_field_list[8].int32_value = this.second_cur_magic;
            m_field_list[9].int32_value = this.second_total_magic;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			// The read order mirrors Serialize: slots 0 and 5 are ids read through int64_value,
			// and the rest are read through int32_value.
			field = m_field_list[0];
			this.first_id = field.int64_value;
			field = m_field_list[1];
			this.first_cur_blood = field.int32_value;
			field = m_field_list[2];
			this.first_total_blood = field.int32_value;
			field = m_field_list[3];
			this.first_cur_magic = field.int32_value;
			field = m_field_list[4];
			this.first_total_magic = field.int32_value;
			field = m_field_list[5];
			this.second_id = field.int64_value;
			field = m_field_list[6];
			this.second_cur_blood = field.int32_value;
			field = m_field_list[7];
			this.second_total_blood = field.int32_value;
			field = m_field_list[8];
			this.second_cur_magic = field.int32_value;
			field = m_field_list[9];
			this.second_total_magic = field.int32_value;

		}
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

	}
}
