/*
 * Describes one shop entry as a pooled message of seventeen values, including a list of ints in
 * slot 2 and a nested ProtoPairObj in slot 8. Plain fields are copied to and from the ProtoMessage
 * slots by index, while the list and the nested object are handed over by reference. Reset clears
 * them and places the field's own instances in their slots, and Serialize points the slots at the
 * current instances. Deserialize takes whatever objects the stream left in those slots and then
 * clears the slots. ProtoMallList holds these entries in its Item_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoMallItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_pos;
		public int item_id;
		/// <summary>
		/// Slot 2 holds this same list object after Serialize, so later edits to the list change
		/// what the slot holds.
		/// </summary>
		public List<int> item_type_list = new List<int>();
		public int money_type;
		public int prime_price;
		public int cur_price;
		public int vip_price;
		public int limit_condt_type;
		/// <summary>
		/// Nested pooled object; reset reuses it, and Deserialize disposes it and takes the slot's
		/// object in its place.
		/// </summary>
		public ProtoPairObj limit_condt = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public string context = "";
		public int item_bind;
		public int left_item;
		public int max_item;
		public int own;
		public int vip_lvl;
		public int shop_career;
		public int one_buy_num;
		public  ProtoMallItem()
		{
			// Seventeen slots, indexes 0 to 16, in the order reset, Serialize and Deserialize walk
			// them.
			m_field_size = 17;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			item_pos = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			item_id = 0;
			 _proto_field = m_field_list[(2)];
			// List slot with type 101; it gets no type name, unlike the message slots typed 8 and
			// 108 in these files.
			_proto_field.field_type = 101;
			item_type_list.Clear();
			// The slot is empty on the first reset and after Deserialize, so it gets
			// item_type_list; otherwise the list it still holds is cleared instead.
			if (_proto_field.object_value==null)
			{
				_proto_field.object_value = item_type_list;
			}
			else
			{
				(_proto_field.object_value as System.Collections.IList).Clear();
			}
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			money_type = 0;
			 _proto_field = m_field_list[(4)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			prime_price = 0;
			 _proto_field = m_field_list[(5)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			cur_price = 0;
			 _proto_field = m_field_list[(6)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			vip_price = 0;
			 _proto_field = m_field_list[(7)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			limit_condt_type = 0;
			 _proto_field = m_field_list[(8)];
			_proto_field.field_type = 8;
			_proto_field.field_type_name = "ProtoPairObj";
			// limit_condt is null only when a Deserialize found no ProtoPairObj in slot 8; a new
			// one is then taken from the factory.
			if (limit_condt!=null)
			{
				limit_condt.reset();
			}
			else
			{
				limit_condt = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			_proto_field.object_value = limit_condt;
			 _proto_field = m_field_list[(9)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			context = "";
			 _proto_field = m_field_list[(10)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			item_bind = 0;
			 _proto_field = m_field_list[(11)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			left_item = 0;
			 _proto_field = m_field_list[(12)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			max_item = 0;
			 _proto_field = m_field_list[(13)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			own = 0;
			 _proto_field = m_field_list[(14)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			vip_lvl = 0;
			 _proto_field = m_field_list[(15)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			shop_career = 0;
			 _proto_field = m_field_list[(16)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			one_buy_num = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMallItem", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = item_pos;
			m_field_list[(1)].int32_value = item_id;
			// The list goes in by reference, so serialize_stream reads the live field list.
			m_field_list[(2)].object_value = item_type_list;
			m_field_list[(3)].int32_value = money_type;
			m_field_list[(4)].int32_value = prime_price;
			m_field_list[(5)].int32_value = cur_price;
			m_field_list[(6)].int32_value = vip_price;
			m_field_list[(7)].int32_value = limit_condt_type;
			m_field_list[(8)].object_value = limit_condt;
			m_field_list[(9)].string_value = context;
			m_field_list[(10)].int32_value = item_bind;
			m_field_list[(11)].int32_value = left_item;
			m_field_list[(12)].int32_value = max_item;
			m_field_list[(13)].int32_value = own;
			m_field_list[(14)].int32_value = vip_lvl;
			m_field_list[(15)].int32_value = shop_career;
			m_field_list[(16)].int32_value = one_buy_num;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			item_pos = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			item_id = _proto_field.int32_value;
			_proto_field = m_field_list[(2)];
			// The field takes over the slot's list object, and the slot is cleared so the next
			// reset hooks this list back into slot 2.
			item_type_list = _proto_field.object_value as List<int>;
			_proto_field.object_value = null;
			_proto_field = m_field_list[(3)];
			money_type = _proto_field.int32_value;
			_proto_field = m_field_list[(4)];
			prime_price = _proto_field.int32_value;
			_proto_field = m_field_list[(5)];
			cur_price = _proto_field.int32_value;
			_proto_field = m_field_list[(6)];
			vip_price = _proto_field.int32_value;
			_proto_field = m_field_list[(7)];
			limit_condt_type = _proto_field.int32_value;
			_proto_field = m_field_list[(8)];
			// The old pair object goes back to the pool before the stream's object replaces it.
			if (limit_condt!=null)
			{
				limit_condt.Dispose();
			}
			 limit_condt = _proto_field.object_value as ProtoPairObj;
			_proto_field.object_value = null;
			_proto_field = m_field_list[(9)];
			// Reset gave this string slot an empty string, so a value missing from the stream
			// reads back as empty.
			context = _proto_field.string_value;
			_proto_field = m_field_list[(10)];
			item_bind = _proto_field.int32_value;
			_proto_field = m_field_list[(11)];
			left_item = _proto_field.int32_value;
			_proto_field = m_field_list[(12)];
			max_item = _proto_field.int32_value;
			_proto_field = m_field_list[(13)];
			own = _proto_field.int32_value;
			_proto_field = m_field_list[(14)];
			vip_lvl = _proto_field.int32_value;
			_proto_field = m_field_list[(15)];
			shop_career = _proto_field.int32_value;
			_proto_field = m_field_list[(16)];
			one_buy_num = _proto_field.int32_value;
		}
	}
}
