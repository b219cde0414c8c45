/*
 * A single-field message that carries team_id as a 64-bit value in slot 0. Serialize writes it
 * through the slot, Deserialize resets and reads it back, and Dispose recycles the object.
 */
using System;

namespace Proto
{
	public class Proto50101504 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long team_id;
		public Proto50101504(): base() 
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
			this.team_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101504>("Proto50101504", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.team_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// The value is cleared before the read, so a slot the read leaves unset yields 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.team_id = protoField.int64_value;
		}
	}
}
