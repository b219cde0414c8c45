/*
 * A pooled message with a repeated ProtoItem field and three int32 fields. It follows the same
 * slot cycle as the other messages: reset disposes the list's pooled items and clears it,
 * Serialize copies members into slots before serialize_stream, and Deserialize takes over the
 * decoded list's elements after unserialize_stream.
 */
using System;
using System.Collections.Generic;

namespace Proto {

public class ProtoVipGift : ProtoMessage, System.IDisposable, IObjectInPool {

	public int vip_type;

	public int isHasGift;

	public int reward_id;

	public List<Proto.ProtoItem> item_list = new List<Proto.ProtoItem>();
	

	public ProtoVipGift () {
		m_field_size = 4;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//repeated item_list
		ProtoField field_0 = m_field_list [0];
		// item_list uses slot 0 although it is declared last. Slot indexes, not declaration order,
		// decide the field positions, so reset, Serialize and Deserialize must keep the same
		// mapping.
		field_0.field_type = 108;
		field_0.field_type_name = "ProtoItem";
		if (item_list != null && item_list.Count > 0) {
			for (int i = 0; i < item_list.Count; ++i) {
				item_list[i].Dispose ();
			}
			item_list.Clear ();
		}
		if (field_0.object_value == null) {
			field_0.object_value = item_list;
		} else {
			(field_0.object_value as System.Collections.IList).Clear();
		}

		//optional vip_type
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 1;
		field_1.int32_value = 0;
		vip_type = 0;

		//optional isHasGift
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 1;
		field_2.int32_value = 0;
		isHasGift = 0;

		//optional reward_id
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 1;
		field_3.int32_value = 0;
		reward_id = 0;

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoVipGift> ("ProtoVipGift", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		// Passes the list by reference, so any change to item_list before serialize_stream runs is
		// still seen.
		m_field_list [0].object_value = item_list;
		m_field_list [1].int32_value = vip_type;
		m_field_list [2].int32_value = isHasGift;
		m_field_list [3].int32_value = reward_id;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		System.Collections.IList list = null;
		//repeated item_list
		field = m_field_list [0];
		// The decoded list is detached from the slot and its items are moved into the emptied
		// item_list. The decoded list is then cleared so it no longer references them.
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				item_list.Add(list[i] as Proto.ProtoItem);
			}
			list.Clear();
		}

		//optional vip_type
		field = m_field_list [1];
		vip_type = field.int32_value;

		//optional isHasGift
		field = m_field_list [2];
		isHasGift = field.int32_value;

		//optional reward_id
		field = m_field_list [3];
		reward_id = field.int32_value;
	}
}

}
