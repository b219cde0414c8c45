/*
 * Moves three int32 values, skill_id, skill_level and cur_contri, through slots 0 to 2, each typed
 * 1u, which the ProtoMessage base writes or reads. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto50100628 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int skill_id;
		
		public int skill_level;
		
		public int cur_contri;
		
		public Proto50100628()
		{
			base.m_field_size = 3u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.skill_id = 0;
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.skill_level = 0;
			field = base.m_field_list[2];
			field.field_type = 1u;
			field.int32_value = 0;
			this.cur_contri = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100628>("Proto50100628", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.skill_id;
			base.m_field_list[1].int32_value = this.skill_level;
			base.m_field_list[2].int32_value = this.cur_contri;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves unset reads as 0, not as a value from
			// this instance's previous use.
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.skill_id = field.int32_value;
			field = base.m_field_list[1];
			this.skill_level = field.int32_value;
			field = base.m_field_list[2];
			this.cur_contri = field.int32_value;
		}
	}
}
