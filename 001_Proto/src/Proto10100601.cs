/*
 * Moves two int32 values, page_index and show_join, between its public fields and a two-slot
 * ProtoField list that the ProtoMessage base writes to or reads from a stream. Serialize copies
 * the fields into the slots before the base writes. Deserialize resets, lets the base read, then
 * copies the slots back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100601 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		
		public int show_join;
		
		public Proto10100601()
		{
			base.m_field_size = 2u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.page_index = 0;
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.show_join = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100601>("Proto10100601", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.page_index;
			base.m_field_list[1].int32_value = this.show_join;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.page_index = field.int32_value;
			field = base.m_field_list[1];
			this.show_join = field.int32_value;
		}
	}
}
