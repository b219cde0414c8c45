/*
 * Carries a list of ProtoCoord messages, coords, in slot 0 and a float, angle, in slot 1 with type
 * code 5. reset disposes every held coordinate, empties coords, links slot 0 to it when that slot
 * is empty, then zeroes angle. Deserialize moves the decoded coordinates into coords and reads
 * angle from the slot's float value.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400021:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoCoord> coords = new List<ProtoCoord>();
		public float angle;
		public Proto80400021():base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 108;
			node.field_type_name = "ProtoCoord";
			// Disposing each ProtoCoord first sends it through its own Dispose before the list
			// forgets it.
			if(this.coords != null && this.coords.Count > 0)
			{
				for(int i=0;i<this.coords.Count;i++)
				{
					this.coords[i].Dispose();
				}
				this.coords.Clear();
			}
			if(node.object_value == null)
			{
				node.object_value = this.coords;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[1];
			node.field_type = 5;
			node.float_value = 0;
			this.angle = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400021>("Proto80400021",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.coords;
			m_field_list[1].float_value = this.angle;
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
			// Slot 0 is detached so the next reset points it back at coords.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					// An entry that is not a ProtoCoord would be added as null by the as-cast.
					this.coords.Add(node_list[i] as ProtoCoord);
				}
				node_list.Clear();
			}
			node = m_field_list[1];
			this.angle = node.float_value;
		}
	}
}
