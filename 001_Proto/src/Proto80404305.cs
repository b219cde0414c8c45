/*
 * Carries a double, exp, in slot 0 with type code 6, and an int32, show, in slot 1. Serialize
 * copies them into double_value and int32_value respectively before the base writes. Deserialize
 * resets, reads, and copies them back from the same members, so each field is paired with the slot
 * member matching its type code.
 */
using System;

namespace Proto
{
	public class Proto80404305:ProtoMessage,IDisposable, IObjectInPool
	{
		public double exp;
		public int show;
		public Proto80404305():base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 6;
			node.double_value = 0;
			this.exp = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.show = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80404305>("Proto80404305",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].double_value = this.exp;
			m_field_list[1].int32_value = this.show;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.exp = node.double_value;
			node = m_field_list[1];
			this.show = node.int32_value;
		}
	}
}
