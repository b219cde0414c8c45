/*
 * Carries one flag, protect, in a slot of type code 10 held as an int32. Serialize writes true as
 * 1 and false as 0. Deserialize reads any nonzero value as true, so only 0 gives false.
 */
using System;

namespace Proto
{
	public class Proto80404304:ProtoMessage,IDisposable, IObjectInPool
	{
		public bool protect;
		public Proto80404304():base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 10;
			node.int32_value = 0;
			this.protect = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80404304>("Proto80404304",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.protect?1:0;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.protect = node.int32_value==0?false:true;
		}
	}
}
