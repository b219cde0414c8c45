/*
 * Carries a list of ProtoRoleData messages in slot 0 plus career and server_type as int32 and
 * rand_name as a string. reset disposes and empties role_data, links slot 0 to it, then zeroes the
 * rest. Deserialize moves the decoded entries from slot 0 into role_data, so role_data stays the
 * same list object across reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50600107:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoRoleData> role_data = new List<ProtoRoleData>();
		public int career;
		public int server_type;
		public string rand_name = "";
		public Proto50600107():base()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 108;
			node.field_type_name = "ProtoRoleData";
			// Entries are pooled messages, so each is disposed before the list is emptied.
			if(this.role_data != null && this.role_data.Count > 0)
			{
				for(int i=0;i<this.role_data.Count;i++)
				{
					this.role_data[i].Dispose();
				}
				this.role_data.Clear();
			}
			// Only an empty slot is pointed at role_data; a slot that already holds a list is
			// cleared in place.
			if(node.object_value == null)
			{
				node.object_value = this.role_data;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.career = 0;
			node = m_field_list[2];
			node.field_type = 1;
			node.int32_value = 0;
			this.server_type = 0;
			node = m_field_list[3];
			node.field_type = 7;
			node.string_value = "";
			this.rand_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50600107>("Proto50600107",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.role_data;
			m_field_list[1].int32_value = this.career;
			m_field_list[2].int32_value = this.server_type;
			m_field_list[3].string_value = this.rand_name;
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
			// Clearing the slot reference before the copy means the following reset relinks slot 0
			// to role_data rather than reusing the decoded list.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					this.role_data.Add(node_list[i] as ProtoRoleData);
				}
				// The decoded list is emptied after its items are copied so it no longer
				// references entries now held by role_data.
				node_list.Clear();
			}
			node = m_field_list[1];
			this.career = node.int32_value;
			node = m_field_list[2];
			this.server_type = node.int32_value;
			node = m_field_list[3];
			this.rand_name = node.string_value;
		}
	}
}
