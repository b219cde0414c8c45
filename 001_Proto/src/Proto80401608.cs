/*
 * Carries an int64 role_id in slot 0 and an int32 exit_left_time in slot 1 between the members and
 * the field list, resetting both on construction and before each read.
 */
using System;

namespace Proto
{
	public class Proto80401608 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			// role_id uses type code 2 with int64_value, while slot 1 uses code 1 with
			// int32_value; each read must use the matching property.
			field.field_type = 2;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list[ 1 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.exit_left_time = 0;
		}

		public Proto80401608()
			: base()
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80401608>( "Proto80401608", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].int32_value = this.exit_left_time;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.role_id = field.int64_value;
			field = m_field_list[1];
			this.exit_left_time = field.int32_value;

		}
		public long role_id;
		public int exit_left_time;

	}
}
