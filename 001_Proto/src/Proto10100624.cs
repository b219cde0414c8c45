/*
 * Wraps one int32, shop_type, in ProtoField slot 0 (type 1u), which the ProtoMessage base encodes
 * or decodes. Serialize writes the field into the slot first. Deserialize resets to 0 and copies
 * the decoded slot back, and Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto10100624 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int shop_type;
		
		public Proto10100624()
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
			this.shop_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100624>("Proto10100624", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.shop_type;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.shop_type = field.int32_value;
		}
	}
}
