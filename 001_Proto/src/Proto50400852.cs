/*
 * Carries nine slots: a list of ProtoLMRole messages (rank_list), a list of ProtoItem messages
 * (pick_up), one nested ProtoLMRole (self_info), two strings and four int32 values. reset sends
 * list elements through their own Dispose, empties the lists, resets self_info in place or creates
 * it from the factory, and zeroes the scalars. Serialize points the slots at the current lists and
 * objects. Deserialize resets, reads, then moves decoded list items and the decoded self_info into
 * the fields and detaches them from their slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400852:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoLMRole> rank_list = new List<ProtoLMRole>();
		public int type;
		public string lucky_player = "";
		public string last_player = "";
		public int reward_id;
		/// <summary>
		/// Created from the factory at construction; reset keeps this instance and only resets it,
		/// while Deserialize replaces it.
		/// </summary>
		public ProtoLMRole self_info = (ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole);
		public int state;
		public int left_time;
		public List<ProtoItem> pick_up = new List<ProtoItem>();
		public Proto50400852():base()
		{
			m_field_size = 9;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 108;
			node.field_type_name = "ProtoLMRole";
			// Every held ProtoLMRole is disposed before the list is cleared, so elements are not
			// simply dropped.
			if(this.rank_list != null && this.rank_list.Count > 0)
			{
				for(int i=0;i<this.rank_list.Count;i++)
				{
					this.rank_list[i].Dispose();
				}
				this.rank_list.Clear();
			}
			// While the slot is empty it is pointed at rank_list itself; after Serialize it
			// already is rank_list, so the clear below runs on a list that was just emptied.
			if(node.object_value == null)
			{
				node.object_value = this.rank_list;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.type = 0;
			node = m_field_list[2];
			node.field_type = 7;
			node.string_value = "";
			this.lucky_player = "";
			node = m_field_list[3];
			node.field_type = 7;
			node.string_value = "";
			this.last_player = "";
			node = m_field_list[4];
			node.field_type = 1;
			node.int32_value = 0;
			this.reward_id = 0;
			node = m_field_list[5];
			node.field_type = 8;
			node.field_type_name = "ProtoLMRole";
			// self_info is reset in place when present and only recreated from the factory when
			// null, then linked to slot 5.
			if(this.self_info != null)
			{
				this.self_info.reset();
			}
			else
			{
				this.self_info = (ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole);
			}
			node.object_value = this.self_info;
			node = m_field_list[6];
			node.field_type = 1;
			node.int32_value = 0;
			this.state = 0;
			node = m_field_list[7];
			node.field_type = 1;
			node.int32_value = 0;
			this.left_time = 0;
			node = m_field_list[8];
			node.field_type = 108;
			node.field_type_name = "ProtoItem";
			if(this.pick_up != null && this.pick_up.Count > 0)
			{
				for(int i=0;i<this.pick_up.Count;i++)
				{
					this.pick_up[i].Dispose();
				}
				this.pick_up.Clear();
			}
			if(node.object_value == null)
			{
				node.object_value = this.pick_up;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400852>("Proto50400852",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.rank_list;
			m_field_list[1].int32_value = this.type;
			m_field_list[2].string_value = this.lucky_player;
			m_field_list[3].string_value = this.last_player;
			m_field_list[4].int32_value = this.reward_id;
			m_field_list[5].object_value = this.self_info;
			m_field_list[6].int32_value = this.state;
			m_field_list[7].int32_value = this.left_time;
			m_field_list[8].object_value = this.pick_up;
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
			// Detaching the slot lets the next reset link it back to rank_list instead of clearing
			// the decoded list.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					// An entry that is not a ProtoLMRole would be added as null by the as-cast.
					this.rank_list.Add(node_list[i] as ProtoLMRole);
				}
				node_list.Clear();
			}
			node = m_field_list[1];
			this.type = node.int32_value;
			node = m_field_list[2];
			this.lucky_player = node.string_value;
			node = m_field_list[3];
			this.last_player = node.string_value;
			node = m_field_list[4];
			this.reward_id = node.int32_value;
			node = m_field_list[5];
			// The old self_info is disposed before the slot's object takes its place, and the slot
			// is cleared so it does not keep a second reference.
			if(this.self_info != null)
			{
				this.self_info.Dispose();
			}
			// If slot 5 holds no ProtoLMRole, the as-cast leaves self_info null, and the next
			// reset creates a fresh one from the factory.
			this.self_info = node.object_value as ProtoLMRole;
			node.object_value = null;
			node = m_field_list[6];
			this.state = node.int32_value;
			node = m_field_list[7];
			this.left_time = node.int32_value;
			node = m_field_list[8];
			// Same move as rank_list: take the decoded list off slot 8, copy its ProtoItem entries
			// into pick_up, and clear the decoded list.
			node_list = node.object_value as IList;
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					this.pick_up.Add(node_list[i] as ProtoItem);
				}
				node_list.Clear();
			}
		}
	}
}
