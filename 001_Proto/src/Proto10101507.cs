/*
 * A single-field message that carries target_id as a 64-bit value in slot 0. Serialize fills the
 * slot and writes it, Deserialize resets and reads it back, and Dispose recycles the object.
 */
using System;

namespace Proto
{
	public class Proto10101507 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long target_id;
		public Proto10101507(): base() 
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			this.target_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101507>("Proto10101507", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.target_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// Resetting before the read means a slot the read leaves unset gives a target_id of 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.target_id = protoField.int64_value;
		}
	}
}
