/*
 * Carries one int64, league_index, through a single ProtoField slot of type 2u that the
 * ProtoMessage base writes or reads. Deserialize resets the value to 0 before reading, and Dispose
 * returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100605 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long league_index;
		
		public Proto10100605()
		{
			base.m_field_size = 1u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 2u;
			field.int64_value = 0L;
			this.league_index = 0L;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100605>("Proto10100605", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int64_value = this.league_index;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.league_index = field.int64_value;
		}
	}
}
