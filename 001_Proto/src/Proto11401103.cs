/*
 * Wraps one int32, ach_index, for the wire: the constructor sizes the list to one slot, reset
 * zeroes slot and member, and Serialize and Deserialize copy the value in opposite directions.
 */
using System;

namespace Proto
{
	/*
	协议说明:领取成就
	*/
	public class Proto11401103 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.ach_index = 0;
		}

		public Proto11401103()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	// The pool key is the class name as a string. Dispose does not clear ach_index; the
        	// reset inside Deserialize does.
        	ProtoFactory.Instance().recycle_instance<Proto11401103>( "Proto11401103", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.ach_index;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.ach_index = field.int32_value;

		}
		public int ach_index;//成就编号

	}
}
