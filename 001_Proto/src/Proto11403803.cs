/*
 * Sends or reads a single int32 chapter_id through slot 0. reset zeroes both the slot and the
 * member, and Dispose returns the instance to the factory pool.
 */
using System;

namespace Proto
{
	/*
	协议说明:
	领取章节奖励
	*/
	public class Proto11403803 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.chapter_id = 0;
		}

		public Proto11403803()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto11403803>( "Proto11403803", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.chapter_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// The order is reset, then unserialize_stream, then copy out; copying before the read
			// would only yield the zero set by reset.
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.chapter_id = field.int32_value;

		}
		public int chapter_id;//章节奖励

	}
}
