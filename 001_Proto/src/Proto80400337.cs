/*
 * Carries a 15-slot state for two sides: three int32 values, two ProtoRoleInfo objects, per-side
 * blood as int64 and magic as int32, and two trailing int32 values. reset zeroes each scalar slot
 * and resets or creates both role objects in place. Serialize copies the members into slots by
 * fixed index. Deserialize resets and reads, then disposes the old role objects and takes over the
 * parsed ones.
 */
using System;

namespace Proto
{
	/**
	切磋盔几场开始
	*/
	public class Proto80400337 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.left_time = 0;
			field = m_field_list[ 1 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.martial_state = 0;
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.total_time = 0;
			field = m_field_list[ 3 ];
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			// first_role is set by its field initializer before the constructor runs, so the
			// constructor's reset resets it instead of creating one. The create path serves an
			// instance whose role Deserialize left null.
			if (null != this.first_role)
			{
				this.first_role.reset();
			}
			else
			{
				this.first_role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
			}
			field.object_value = this.first_role;
			field = m_field_list[ 4 ];
			field.field_type = 8;
			field.field_type_name = "ProtoRoleInfo";
			if (null != this.second_role)
			{
				this.second_role.reset();
			}
			else
			{
				this.second_role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
			}
			field.object_value = this.second_role;
			// Slots 5 and 6 (first side) and 9 and 10 (second side) hold blood as int64. Magic in
			// slots 7, 8, 11 and 12 stays int32, so those slots use int32_value.
			field = m_field_list[ 5 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.first_max_blood = 0;
			field = m_field_list[ 6 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.first_cur_blood = 0;
			field = m_field_list[ 7 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_max_magic = 0;
			field = m_field_list[ 8 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.first_cur_magic = 0;
			field = m_field_list[ 9 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.second_max_blood = 0;
			field = m_field_list[ 10 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.second_cur_blood = 0;
			field = m_field_list[ 11 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_max_magic = 0;
			field = m_field_list[ 12 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.second_cur_magic = 0;
			field = m_field_list[ 13 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.is_relogin = 0;
			field = m_field_list[ 14 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.count_down = 0;
		}

		public Proto80400337()
			: base()
		{
			// Fifteen slots, indexes 0 to 14; adding a member means raising this count and
			// extending reset, Serialize and Deserialize at the same index.
			this.m_field_size = 15;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80400337>( "Proto80400337", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.left_time;
            m_field_list[1].int32_value = this.martial_state;
            m_field_list[2].int32_value = this.total_time;
            // Role objects go in by reference, so the slot and the member share one instance until
            // Deserialize detaches it.
            m_field_list[3].object_value = this.first_role;
            m_field_list[4].object_value = this.second_role;
            m_field_list[5].int64_value = this.first_max_blood;
            m_field_list[6].int64_value = this.first_cur_blood;
            m_field_list[7].int32_value = this.first_max_magic;
            m_field_list[8].int32_value = this.first_cur_magic;
            m_field_list[9].int64_value = this.second_max_blood;
            m_field_list[10].int64_value = this.second_cur_blood;
            m_field_list[11].int32_value = this.second_max_magic;
            m_field_list[12].int32_value = this.second_cur_magic;
            m_field_list[13].int32_value = this.is_relogin;
            m_field_list[14].int32_value = this.count_down;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.left_time = field.int32_value;
			field = m_field_list[1];
			this.martial_state = field.int32_value;
			field = m_field_list[2];
			this.total_time = field.int32_value;
			field = m_field_list[3];
			// The role currently held is disposed before the parsed one replaces it. When slot 3
			// holds no ProtoRoleInfo, first_role becomes null and the next reset creates a fresh
			// one.
			if(null != this.first_role)
			{
				this.first_role.Dispose();
			}
			this.first_role = field.object_value as ProtoRoleInfo;
			// Nulling the slot leaves the parsed role owned only by first_role; a later reset
			// re-links the slot to it.
			field.object_value = null;
			field = m_field_list[4];
			if(null != this.second_role)
			{
				this.second_role.Dispose();
			}
			this.second_role = field.object_value as ProtoRoleInfo;
			field.object_value = null;
			// Each scalar is read from the index Serialize wrote it to; for example, slot 9 maps
			// to second_max_blood and slot 13 to is_relogin.
			field = m_field_list[5];
			this.first_max_blood = field.int64_value;
			field = m_field_list[6];
			this.first_cur_blood = field.int64_value;
			field = m_field_list[7];
			this.first_max_magic = field.int32_value;
			field = m_field_list[8];
			this.first_cur_magic = field.int32_value;
			field = m_field_list[9];
			this.second_max_blood = field.int64_value;
			field = m_field_list[10];
			this.second_cur_blood = field.int64_value;
			field = m_field_list[11];
			this.second_max_magic = field.int32_value;
			field = m_field_list[12];
			this.second_cur_magic = field.int32_value;
			field = m_field_list[13];
			this.is_relogin = field.int32_value;
			field = m_field_list[14];
			this.count_down = field.int32_value;

		}
		public int left_time;
		public int martial_state;
		public int total_time;
		public ProtoRoleInfo first_role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
		public ProtoRoleInfo second_role = ProtoFactory.Instance().create_instance( "ProtoRoleInfo" ) as ProtoRoleInfo;
		public long first_max_blood;
		public long first_cur_blood;
		public int first_max_magic;
		public int first_cur_magic;
		public long second_max_blood;
		public long second_cur_blood;
		public int second_max_magic;
		public int second_cur_magic;
		public int is_relogin;
		public int count_down;

	}
}
