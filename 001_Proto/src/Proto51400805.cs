/*
 * Carries two strings, des_content and qq_num, and an int32, is_open, in slots 0 to 2. Serialize
 * copies them into the slots and writes them. Deserialize resets, reads the slots and copies them
 * back, and Dispose recycles the instance.
 */
using System;

namespace Proto
{
	public class Proto51400805 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string des_content = "";
		public string qq_num = "";
		public int is_open;
		public Proto51400805(): base() 
		{
			this.m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 7;
			// Both string slots and their fields are reset to an empty string, not null.
			field0.string_value = "";
			this.des_content = "";
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			this.qq_num = "";
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			this.is_open = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400805>("Proto51400805", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).string_value = this.des_content;
			( m_field_list[1] as ProtoField ).string_value = this.qq_num;
			( m_field_list[2] as ProtoField ).int32_value = this.is_open;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// Clearing first means a string slot the read leaves unset comes back empty, and an
			// unset is_open comes back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.des_content = protoField.string_value;
			protoField = m_field_list[1] as ProtoField;
			this.qq_num = protoField.string_value;
			protoField = m_field_list[2] as ProtoField;
			this.is_open = protoField.int32_value;
		}
	}
}
