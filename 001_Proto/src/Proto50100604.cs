/*
 * Carries one list of longs, apply_set, in slot 0 typed 102u for the ProtoMessage base to write or
 * read. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100604 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<long> apply_set = new List<long>();
		
		public Proto50100604()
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
			// The slot is aimed at apply_set only when it holds nothing. Otherwise the list it
			// already holds is cleared in place.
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
			ProtoFactory.Instance().recycle_instance<Proto50100604>("Proto50100604", this);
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
			// The message takes over the decoded list as apply_set, and nulling the slot lets the
			// next reset re-point it at that list.
			this.apply_set = (field.object_value as List<long>);
			field.object_value = null;
		}
	}
}
