/*
 * Carries is_renew as a plain int32 in slot 0 with type code 1, not as a bool, so any value the
 * sender puts there comes back unchanged. Dispose returns the instance to the factory pool under
 * its class name.
 */
using System;

namespace Proto
{
	public class Proto51409003:ProtoMessage,IDisposable, IObjectInPool
	{
		public int is_renew;
		public Proto51409003():base()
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
			this.is_renew = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51409003>("Proto51409003",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_renew;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.is_renew = node.int32_value;
		}
	}
}
