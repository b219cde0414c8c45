/*
 * Carries two int32 values, pack_index and renew_type, in slots 0 and 1. Serialize copies them in
 * that order before the base writes the slots, and Deserialize resets, reads, and copies them back
 * by the same indices.
 */
using System;

namespace Proto
{
	public class Proto11409003:ProtoMessage,IDisposable, IObjectInPool
	{
		public int pack_index;
		public int renew_type;
		public Proto11409003():base()
		{
			// m_field_size is set before init_fields runs, and reset right after reads slots 0 and
			// 1, so this count has to match the two slots used below.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 1;
			node.int32_value = 0;
			this.pack_index = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.renew_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11409003>("Proto11409003",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.pack_index;
			m_field_list[1].int32_value = this.renew_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.pack_index = node.int32_value;
			node = m_field_list[1];
			this.renew_type = node.int32_value;
		}
	}
}
