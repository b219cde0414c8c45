/*
 * Carries a list of ProtoCoord messages, steps, through one slot of type code 108 named
 * ProtoCoord. reset disposes each held coordinate, empties the list, and links the slot to steps
 * when the slot is empty. Deserialize takes the decoded list off the slot, moves its items into
 * steps and clears the decoded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400050:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoCoord> steps = new List<ProtoCoord>();
		public Proto50400050():base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 108;
			node.field_type_name = "ProtoCoord";
			// Each element is disposed before Clear so it goes through its own Dispose rather than
			// just being dropped from the list.
			if(this.steps != null && this.steps.Count > 0)
			{
				for(int i=0;i<this.steps.Count;i++)
				{
					this.steps[i].Dispose();
				}
				this.steps.Clear();
			}
			if(node.object_value == null)
			{
				node.object_value = this.steps;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400050>("Proto50400050",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.steps;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;
			IList node_list = null;

			node = m_field_list[0];
			node_list = node.object_value as IList;
			// The slot is detached here, so the next reset finds it null and links it back to
			// steps.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					this.steps.Add(node_list[i] as ProtoCoord);
				}
				node_list.Clear();
			}
		}
	}
}
