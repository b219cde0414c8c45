/*
 * Carries two int32 values, is_show and is_windows, in slots 0 and 1 with type code 1; neither is
 * limited to 0 or 1 here. The constructor sets the slot count to 2, builds the slots and resets
 * them. Serialize and Deserialize copy both values by slot index, with Deserialize resetting
 * first.
 */
using System;

namespace Proto
{
	public class Proto81403810:ProtoMessage,IDisposable, IObjectInPool
	{
		public int is_show;
		public int is_windows;
		public Proto81403810():base()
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
			this.is_show = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.is_windows = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81403810>("Proto81403810",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_show;
			m_field_list[1].int32_value = this.is_windows;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.is_show = node.int32_value;
			node = m_field_list[1];
			this.is_windows = node.int32_value;
		}
	}
}
