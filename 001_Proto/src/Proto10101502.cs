/*
 * Carries team_name as a string in slot 0 and need_force as an int32 in slot 1. Serialize fills
 * the slots and writes them. Deserialize clears the object, reads the slots and copies them back.
 * Dispose returns the object to the factory pool.
 */
using System;

namespace Proto
{
	public class Proto10101502 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string team_name = "";
		public int need_force;
		public Proto10101502(): base() 
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 7;
			// reset puts the empty-string default in both the slot and team_name, so a reused
			// instance never keeps an old name.
			field0.string_value = "";
			this.team_name = "";
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.need_force = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101502>("Proto10101502", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).string_value = this.team_name;
			( m_field_list[1] as ProtoField ).int32_value = this.need_force;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.team_name = protoField.string_value;
			protoField = m_field_list[1] as ProtoField;
			this.need_force = protoField.int32_value;
		}
	}
}
