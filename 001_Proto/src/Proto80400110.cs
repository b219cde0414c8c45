/*
 * Carries a list of int32 values, lines, in slot 0 with type code 101, and a single int32,
 * cur_line, in slot 1. The ints need no disposal, so reset just clears lines. Deserialize takes
 * the decoded list from slot 0 as the new lines object rather than copying it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400110:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<int> lines = new List<int>();
		public int cur_line;
		public Proto80400110():base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 101;
			this.lines.Clear();
			if(node.object_value == null)
			{
				node.object_value = this.lines;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.cur_line = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400110>("Proto80400110",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.lines;
			m_field_list[1].int32_value = this.cur_line;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			// lines becomes the decoded list itself, and the slot is detached so the next reset
			// links slot 0 to this new list.
			this.lines = node.object_value as List<int>;
			node.object_value = null;
			node = m_field_list[1];
			this.cur_line = node.int32_value;
		}
	}
}
