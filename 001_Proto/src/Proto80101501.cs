/*
 * Carries team_id and leader_id as 64-bit values and team_name and leader_name as strings, in
 * alternating slots 0 to 3. Serialize copies them into the slots and writes them. Deserialize
 * resets, reads the slots and copies them back, and Dispose recycles the instance.
 */
using System;

namespace Proto
{
	public class Proto80101501 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long team_id;
		public string team_name = "";
		public long leader_id;
		public string leader_name = "";
		public Proto80101501(): base() 
		{
			// There are four slots, in the order team_id, team_name, leader_id, leader_name. The
			// same order must hold in reset, Serialize and Deserialize, since each slot is set up
			// for one value kind.
			this.m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			this.team_id = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			this.team_name = "";
			ProtoField field2 = m_field_list[2];
			field2.field_type = 2;
			field2.int64_value = 0;
			this.leader_id = 0;
			ProtoField field3 = m_field_list[3];
			field3.field_type = 7;
			field3.string_value = "";
			this.leader_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80101501>("Proto80101501", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.team_id;
			( m_field_list[1] as ProtoField ).string_value = this.team_name;
			( m_field_list[2] as ProtoField ).int64_value = this.leader_id;
			( m_field_list[3] as ProtoField ).string_value = this.leader_name;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// reset runs before the read, so an unset id reads back as 0 and an unset name as an
			// empty string.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.team_id = protoField.int64_value;
			protoField = m_field_list[1] as ProtoField;
			this.team_name = protoField.string_value;
			protoField = m_field_list[2] as ProtoField;
			this.leader_id = protoField.int64_value;
			protoField = m_field_list[3] as ProtoField;
			this.leader_name = protoField.string_value;
		}
	}
}
