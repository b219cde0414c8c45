/*
 * Holds one int32, skill_id, in slot 0 of type 1u for the ProtoMessage base to write or read.
 * Serialize copies it in before writing. Deserialize clears it to 0, decodes, and copies it out,
 * and Dispose recycles the instance via ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto10100628 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int skill_id;
		
		public Proto10100628()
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
			this.skill_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100628>("Proto10100628", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.skill_id;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.skill_id = field.int32_value;
		}
	}
}
