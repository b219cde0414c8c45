/*
 * Carries an int32 type in slot 0 and a string team_name in slot 1. Serialize fills the slots and
 * writes them, Deserialize resets and reads them back, and Dispose returns the object to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto80101509 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public string team_name = "";
		public Proto80101509(): base() 
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.type = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			this.team_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80101509>("Proto80101509", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.type;
			( m_field_list[1] as ProtoField ).string_value = this.team_name;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// Both fields are cleared first, so an unset slot gives 0 or an empty name instead of
			// a value left from a previous use.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.type = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.team_name = protoField.string_value;
		}
	}
}
