/*
 * Carries three int32 values, ret, index and act_id, in slots 0 to 2. Serialize copies them into
 * the slots and writes them. Deserialize resets, reads the slots and copies them back, and Dispose
 * recycles the instance.
 */
using System;

namespace Proto
{
	public class Proto50100271 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int ret;
		public int index;
		public int act_id;
		public Proto50100271(): base() 
		{
			// There are three slots, in the order ret, index, act_id. The same order is used in
			// reset, Serialize and Deserialize, and changing it in one place shifts values between
			// fields.
			this.m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.ret = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.index = 0;
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			this.act_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100271>("Proto50100271", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.ret;
			( m_field_list[1] as ProtoField ).int32_value = this.index;
			( m_field_list[2] as ProtoField ).int32_value = this.act_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// Every field is zeroed first, so any slot the read leaves unset gives 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.ret = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.index = protoField.int32_value;
			protoField = m_field_list[2] as ProtoField;
			this.act_id = protoField.int32_value;
		}
	}
}
