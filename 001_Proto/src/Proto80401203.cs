/*
 * Carries two int32 values, left_time in slot 0 and ready_left_time in slot 1. reset zeroes both,
 * Serialize copies them in before serialize_stream, and Deserialize copies them out after
 * unserialize_stream.
 */
using System;

namespace Proto
{
	public class Proto80401203 : ProtoMessage, IDisposable, IObjectInPool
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
			this.ready_left_time = 0;
		}

		public Proto80401203()
			: base()
		{
			// Two slots; reset, Serialize and Deserialize each touch only indexes 0 and 1.
			this.m_field_size = 2;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80401203>( "Proto80401203", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.left_time;
            m_field_list[1].int32_value = this.ready_left_time;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so an instance taken back from the pool starts at zero.
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.left_time = field.int32_value;
			field = m_field_list[1];
			this.ready_left_time = field.int32_value;

		}
		public int left_time;
		public int ready_left_time;

	}
}
