/*
 * Carries thirteen slots: five int32 values, two doubles, one string, one long, two lists of
 * pooled ProtoPairObj messages and two nested ProtoMoney messages. reset disposes and empties both
 * lists, resets or creates both ProtoMoney objects and links each to its slot, and zeroes the
 * scalars. Serialize copies every field into its slot by index before the base writes. Deserialize
 * resets and reads, then copies scalars back, moves decoded list items into color_items and
 * eat_items, and swaps in the decoded ProtoMoney objects, detaching each object slot afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80404301:ProtoMessage,IDisposable, IObjectInPool
	{
		public int use_time;
		public int left_time;
		public List<ProtoPairObj> color_items = new List<ProtoPairObj>();
		public double reward_exp;
		public double lose_exp;
		public string killer = "";
		public int killer_level;
		public int level;
		public int pre_level;
		public List<ProtoPairObj> eat_items = new List<ProtoPairObj>();
		public long eat_exp;
		/// <summary>
		/// Both ProtoMoney members are created from the factory at construction; reset keeps and
		/// resets them, and Deserialize replaces them.
		/// </summary>
		public ProtoMoney auto_sell = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
		public ProtoMoney cost = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
		public Proto80404301():base()
		{
			// Slots run 0 to 12 in the order use_time, left_time, color_items, reward_exp,
			// lose_exp, killer, killer_level, level, pre_level, eat_items, eat_exp, auto_sell,
			// cost, and reset, Serialize and Deserialize all rely on that order.
			m_field_size = 13;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 1;
			node.int32_value = 0;
			this.use_time = 0;
			node = m_field_list[1];
			node.field_type = 1;
			node.int32_value = 0;
			this.left_time = 0;
			node = m_field_list[2];
			node.field_type = 108;
			node.field_type_name = "ProtoPairObj";
			// Held ProtoPairObj entries are disposed one by one before the list is emptied.
			if(this.color_items != null && this.color_items.Count > 0)
			{
				for(int i=0;i<this.color_items.Count;i++)
				{
					this.color_items[i].Dispose();
				}
				this.color_items.Clear();
			}
			// An empty slot is pointed at color_items; after Serialize it already shares that
			// list, so the clear below finds it empty.
			if(node.object_value == null)
			{
				node.object_value = this.color_items;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[3];
			// Type code 6 slots hold doubles in double_value; reward_exp and lose_exp go through
			// these.
			node.field_type = 6;
			node.double_value = 0;
			this.reward_exp = 0;
			node = m_field_list[4];
			node.field_type = 6;
			node.double_value = 0;
			this.lose_exp = 0;
			node = m_field_list[5];
			node.field_type = 7;
			node.string_value = "";
			this.killer = "";
			node = m_field_list[6];
			node.field_type = 1;
			node.int32_value = 0;
			this.killer_level = 0;
			node = m_field_list[7];
			node.field_type = 1;
			node.int32_value = 0;
			this.level = 0;
			node = m_field_list[8];
			node.field_type = 1;
			node.int32_value = 0;
			this.pre_level = 0;
			node = m_field_list[9];
			node.field_type = 108;
			node.field_type_name = "ProtoPairObj";
			if(this.eat_items != null && this.eat_items.Count > 0)
			{
				for(int i=0;i<this.eat_items.Count;i++)
				{
					this.eat_items[i].Dispose();
				}
				this.eat_items.Clear();
			}
			if(node.object_value == null)
			{
				node.object_value = this.eat_items;
			}
			else
			{
				(node.object_value as IList).Clear();
			}
			node = m_field_list[10];
			// eat_exp is a long and uses int64_value under type code 2, unlike the double exp
			// fields.
			node.field_type = 2;
			node.int64_value = 0;
			this.eat_exp = 0;
			node = m_field_list[11];
			node.field_type = 8;
			node.field_type_name = "ProtoMoney";
			// auto_sell is reset in place and only recreated from the factory when null; cost
			// below follows the same pattern.
			if(this.auto_sell != null)
			{
				this.auto_sell.reset();
			}
			else
			{
				this.auto_sell = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
			}
			node.object_value = this.auto_sell;
			node = m_field_list[12];
			node.field_type = 8;
			node.field_type_name = "ProtoMoney";
			if(this.cost != null)
			{
				this.cost.reset();
			}
			else
			{
				this.cost = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
			}
			node.object_value = this.cost;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80404301>("Proto80404301",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.use_time;
			m_field_list[1].int32_value = this.left_time;
			m_field_list[2].object_value = this.color_items;
			m_field_list[3].double_value = this.reward_exp;
			m_field_list[4].double_value = this.lose_exp;
			m_field_list[5].string_value = this.killer;
			m_field_list[6].int32_value = this.killer_level;
			m_field_list[7].int32_value = this.level;
			m_field_list[8].int32_value = this.pre_level;
			m_field_list[9].object_value = this.eat_items;
			m_field_list[10].int64_value = this.eat_exp;
			m_field_list[11].object_value = this.auto_sell;
			m_field_list[12].object_value = this.cost;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;
			IList node_list = null;

			node = m_field_list[0];
			this.use_time = node.int32_value;
			node = m_field_list[1];
			this.left_time = node.int32_value;
			node = m_field_list[2];
			node_list = node.object_value as IList;
			// Detaching slot 2 lets the next reset point it back at color_items instead of
			// clearing the decoded list.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					this.color_items.Add(node_list[i] as ProtoPairObj);
				}
				node_list.Clear();
			}
			node = m_field_list[3];
			this.reward_exp = node.double_value;
			node = m_field_list[4];
			this.lose_exp = node.double_value;
			node = m_field_list[5];
			this.killer = node.string_value;
			node = m_field_list[6];
			this.killer_level = node.int32_value;
			node = m_field_list[7];
			this.level = node.int32_value;
			node = m_field_list[8];
			this.pre_level = node.int32_value;
			node = m_field_list[9];
			node_list = node.object_value as IList;
			// Slot 9 is detached the same way, and its entries are copied into eat_items before
			// the decoded list is cleared.
			node.object_value = null;
			if(node_list != null)
			{
				for(int i=0;i<node_list.Count;i++)
				{
					this.eat_items.Add(node_list[i] as ProtoPairObj);
				}
				node_list.Clear();
			}
			node = m_field_list[10];
			this.eat_exp = node.int64_value;
			node = m_field_list[11];
			// The current auto_sell is disposed before the decoded ProtoMoney takes its place; if
			// slot 11 holds no ProtoMoney, auto_sell ends null and the next reset creates a new
			// one.
			if(this.auto_sell != null)
			{
				this.auto_sell.Dispose();
			}
			this.auto_sell = node.object_value as ProtoMoney;
			node.object_value = null;
			node = m_field_list[12];
			// cost is swapped the same way from slot 12, and the slot is cleared afterwards.
			if(this.cost != null)
			{
				this.cost.Dispose();
			}
			this.cost = node.object_value as ProtoMoney;
			node.object_value = null;
		}
	}
}
