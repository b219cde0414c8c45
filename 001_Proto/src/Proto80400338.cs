/*
 * Carries five values in fixed slots: int32 result_state, string role_name, int32 point and honor,
 * and exp as a double. Each scalar kind uses its own slot property (int32_value, string_value,
 * double_value), and reset sets both slot and member to their defaults.
 */
using System;

namespace Proto
{
	/*
	切磋场切磋结果
	*/
	public class Proto80400338 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.result_state = 0;
			field = m_field_list[ 1 ];
			field.field_type = 7;
			field.string_value = "";
			this.role_name = "";
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.point = 0;
			field = m_field_list[ 3 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.honor = 0;
			field = m_field_list[ 4 ];
			// Slot 4 has type code 6 and uses double_value, so exp keeps fractions that the int32
			// slots would drop.
			field.field_type = 6;
			field.double_value = 0;
			this.exp = 0;
		}

		public Proto80400338()
			: base()
		{
			this.m_field_size = 5;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80400338>( "Proto80400338", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.result_state;
            m_field_list[1].string_value = this.role_name;
            m_field_list[2].int32_value = this.point;
            m_field_list[3].int32_value = this.honor;
            m_field_list[4].double_value = this.exp;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.result_state = field.int32_value;
			field = m_field_list[1];
			// role_name takes the slot's string as left by unserialize_stream. reset puts the
			// default there first, so an untouched slot returns that default.
			this.role_name = field.string_value;
			field = m_field_list[2];
			this.point = field.int32_value;
			field = m_field_list[3];
			this.honor = field.int32_value;
			field = m_field_list[4];
			this.exp = field.double_value;

		}
		public int result_state;
		public string role_name = "";
		public int point;
		public int honor;
		public double exp;

	}
}
