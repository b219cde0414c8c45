/*
 * Carries two int32 values, auto_refuse and auto_accept, in slots 0 and 1. Both are plain integers
 * with type code 1, so nothing here keeps them to 0 or 1 or stops both being set. Serialize and
 * Deserialize copy them in slot order, with Deserialize calling reset first.
 */
using System;

namespace Proto
{
	public class Proto80100313:ProtoMessage,IDisposable, IObjectInPool
	{
		public int auto_refuse;
		public int auto_accept;
		public Proto80100313():base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 1;
			node.int32_value = 0;
			this.auto_refuse = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.auto_accept = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100313>("Proto80100313",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.auto_refuse;
			m_field_list[1].int32_value = this.auto_accept;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.auto_refuse = node.int32_value;
			node = m_field_list[1];
			this.auto_accept = node.int32_value;
		}
	}
}
