/*
 * Carries one int32, rank, in slot 0. reset zeroes it, Serialize copies it in, Deserialize reads
 * it out after reset, and Dispose gives the instance back to the factory pool.
 */
using System;

namespace Proto
{
	public class Proto81403604 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.rank = 0;
		}

		public Proto81403604()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	// Dispose leaves rank as it is; the value is cleared by the next reset.
        	ProtoFactory.Instance().recycle_instance<Proto81403604>( "Proto81403604", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.rank;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.rank = field.int32_value;

		}
		public int rank;

	}
}
