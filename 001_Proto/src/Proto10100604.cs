/*
 * Carries one list of longs, apply_set, through a single ProtoField slot of type 102u that the
 * ProtoMessage base writes or reads. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto10100604 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<long> apply_set = new List<long>();
		
		public Proto10100604()
		{
			base.m_field_size = 1u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 102u;
			this.apply_set.Clear();
			// When the slot is empty it is pointed at apply_set. If it already holds a list, that
			// list is cleared rather than replaced.
			if (field.object_value == null)
			{
				field.object_value = this.apply_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100604>("Proto10100604", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].object_value = this.apply_set;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			// The decoded list becomes apply_set itself and the slot is nulled, so the next reset
			// points the slot back at this list.
			this.apply_set = (field.object_value as List<long>);
			field.object_value = null;
		}
	}
}
