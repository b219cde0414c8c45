/*
 * Carries an int32 type and two int64 values, time and timeout, in three slots. Serialize copies
 * them in, and Deserialize copies them out after reset zeroes everything.
 */
using System;

namespace Proto
{
	public class Proto81401808 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[ 1 ];
			// Slots 1 and 2 are int64 (type code 2) and use int64_value; slot 0 uses int32_value.
			field.field_type = 2;
			field.int64_value = 0;
			this.time = 0;
			field = m_field_list[ 2 ];
			field.field_type = 2;
			field.int64_value = 0;
			this.timeout = 0;
		}

		public Proto81401808()
			: base()
		{
			this.m_field_size = 3;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto81401808>( "Proto81401808", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.type;
            m_field_list[1].int64_value = this.time;
            m_field_list[2].int64_value = this.timeout;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting before unserialize_stream keeps a pooled instance from carrying over an
			// earlier type, time or timeout.
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.type = field.int32_value;
			field = m_field_list[1];
			this.time = field.int64_value;
			field = m_field_list[2];
			this.timeout = field.int64_value;

		}
		public int type;
		public long time;
		public long timeout;

	}
}
