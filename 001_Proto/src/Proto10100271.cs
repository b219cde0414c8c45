/*
 * A message with two int32 values, act_id and index, each mirrored into one slot of m_field_list.
 * Serialize copies the public fields into the slots and writes them. Deserialize resets, reads the
 * slots and copies them back. Dispose hands the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100271 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_id;
		public int index;
		public Proto10100271(): base() 
		{
			// The slot count is set before init_fields and reset run, and reset then indexes slots
			// 0 and 1.
			this.m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.act_id = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100271>("Proto10100271", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.act_id;
			( m_field_list[1] as ProtoField ).int32_value = this.index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.act_id = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.index = protoField.int32_value;
		}
	}
}
