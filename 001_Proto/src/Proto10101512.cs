/*
 * Carries team_id as a 64-bit value in slot 0 and reply_type as an int32 in slot 1. Serialize
 * fills the slots and writes them, Deserialize resets and reads them back, and Dispose returns the
 * object to the pool.
 */
using System;

namespace Proto
{
	public class Proto10101512 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long team_id;
		public int reply_type;
		public Proto10101512(): base() 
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
			this.team_id = 0;
			// Slot 1 holds reply_type, and this index is the one Serialize and Deserialize use for
			// it.
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.reply_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101512>("Proto10101512", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.team_id;
			( m_field_list[1] as ProtoField ).int32_value = this.reply_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.team_id = protoField.int64_value;
			protoField = m_field_list[1] as ProtoField;
			this.reply_type = protoField.int32_value;
		}
	}
}
