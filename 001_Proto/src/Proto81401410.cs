/*
 * Carries a list of int32 values, sys_id, in slot 0 with type code 101. reset clears sys_id and
 * links the slot to it when the slot is empty. Deserialize adopts the decoded list as sys_id
 * instead of copying items, then detaches the slot so the next reset links it to that new list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81401410:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<int> sys_id = new List<int>();
		public Proto81401410():base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 101;
			this.sys_id.Clear();
			if(node.object_value == null)
			{
				node.object_value = this.sys_id;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401410>("Proto81401410",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.sys_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.sys_id = node.object_value as List<int>;
			node.object_value = null;
		}
	}
}
