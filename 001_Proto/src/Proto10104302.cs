/*
 * Carries a single int32 value, type, through one field slot. Serialize copies type into slot 0
 * and then lets the base class write the slots. Deserialize first calls reset so stale values are
 * gone, then reads the stream and copies slot 0 back into type.
 */
using System;

namespace Proto
{
	public class Proto10104302:ProtoMessage,IDisposable, IObjectInPool
	{
		public int type;
		public Proto10104302():base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 1;
			node.int32_value = 0;
			this.type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10104302>("Proto10104302",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.type = node.int32_value;
		}
	}
}
