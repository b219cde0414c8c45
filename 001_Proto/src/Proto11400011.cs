/*
 * Carries one flag, hooking, in a slot of type code 10 that stores it as an int32. Serialize
 * writes 1 for true and 0 for false. Deserialize treats any nonzero value as true, so 2 or -1 read
 * back as true.
 */
using System;

namespace Proto
{
	public class Proto11400011:ProtoMessage,IDisposable, IObjectInPool
	{
		public bool hooking;
		public Proto11400011():base()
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
			this.hooking = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400011>("Proto11400011",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.hooking?1:0;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.hooking = node.int32_value==0?false:true;
		}
	}
}
