/*
 * Carries two int32 values, show_no_full and page, through slots 0 and 1. Serialize pushes them
 * into the slots and writes them. Deserialize resets, reads the slots and pulls the values back.
 * Dispose recycles the instance into the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10101503 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int show_no_full;
		public int page;
		public Proto10101503(): base() 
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
			this.show_no_full = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.page = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101503>("Proto10101503", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.show_no_full;
			( m_field_list[1] as ProtoField ).int32_value = this.page;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// reset runs first, so a slot that the read leaves unset comes back as 0 rather than
			// as a value from an earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.show_no_full = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.page = protoField.int32_value;
		}
	}
}
