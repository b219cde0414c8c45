/*
 * Carries apply_id as a 64-bit value in slot 0 and reply as an int32 in slot 1. The slot indexes
 * must match across reset, Serialize and Deserialize, or the two values land in the wrong fields.
 * Dispose recycles the object through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto10101506 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long apply_id;
		public int reply;
		public Proto10101506(): base() 
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			this.apply_id = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.reply = 0;
		}
		public void Dispose()
		{
			// Dispose passes the type name and this instance to the factory pool and does not
			// clear the fields itself.
			ProtoFactory.Instance().recycle_instance<Proto10101506>("Proto10101506", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.apply_id;
			( m_field_list[1] as ProtoField ).int32_value = this.reply;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.apply_id = protoField.int64_value;
			protoField = m_field_list[1] as ProtoField;
			this.reply = protoField.int32_value;
		}
	}
}
