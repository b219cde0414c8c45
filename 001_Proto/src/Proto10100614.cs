/*
 * Carries one int32, page_index, through a single ProtoField slot of type 1u. Serialize copies the
 * field into the slot before the ProtoMessage base writes. Deserialize resets it to 0, lets the
 * base read, then copies it back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100614 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		
		public Proto10100614()
		{
			base.m_field_size = 1u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.page_index = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100614>("Proto10100614", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.page_index;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.page_index = field.int32_value;
		}
	}
}
