/*
 * Defines three pooled message types that nest. ProtoEquipPolishAttrInfo holds five int32 fields,
 * ProtoEquipPolishStruct holds a list of AttrInfo, and ProtoEquipPolish holds two single Struct
 * members, a list of Struct and an int. Each type follows the same cycle: the constructor sizes
 * and resets m_field_list, Serialize copies members into slots before serialize_stream, and
 * Deserialize resets, calls unserialize_stream and moves the slot values back. A parent's reset
 * disposes the list elements it drops. Its Deserialize disposes the previous single sub-messages
 * before taking the decoded ones.
 */
using System;
using System.Collections.Generic;

namespace Proto {

/// <summary>
/// A flat message with an int32 in each of slots 0 to 4. Its reset, Serialize and Deserialize are
/// plain value copies with no child objects to dispose.
/// </summary>
public class ProtoEquipPolishAttrInfo : ProtoMessage, System.IDisposable, IObjectInPool {

	public int attr_type;

	public int index;

	public int value;

	public int color;

	public int sub;
	

	public ProtoEquipPolishAttrInfo () {
		// init_fields must come before reset, which indexes slots 0 through 4 directly.
		m_field_size = 5;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//optional attr_type
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 1;
		field_0.int32_value = 0;
		attr_type = 0;

		//optional index
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 1;
		field_1.int32_value = 0;
		index = 0;

		//optional value
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 1;
		field_2.int32_value = 0;
		value = 0;

		//optional color
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 1;
		field_3.int32_value = 0;
		color = 0;

		//optional sub
		ProtoField field_4 = m_field_list [4];
		field_4.field_type = 1;
		field_4.int32_value = 0;
		sub = 0;

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoEquipPolishAttrInfo> ("ProtoEquipPolishAttrInfo", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].int32_value = attr_type;
		m_field_list [1].int32_value = index;
		m_field_list [2].int32_value = value;
		m_field_list [3].int32_value = color;
		m_field_list [4].int32_value = sub;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		//optional attr_type
		field = m_field_list [0];
		attr_type = field.int32_value;

		//optional index
		field = m_field_list [1];
		index = field.int32_value;

		//optional value
		field = m_field_list [2];
		value = field.int32_value;

		//optional color
		field = m_field_list [3];
		color = field.int32_value;

		//optional sub
		field = m_field_list [4];
		sub = field.int32_value;
	}
}
/// <summary>
/// Wraps one repeated AttrInfo field in slot 0. ProtoEquipPolish uses it both as a single member
/// and as a list element.
/// </summary>
public class ProtoEquipPolishStruct : ProtoMessage, System.IDisposable, IObjectInPool {

	public List<Proto.ProtoEquipPolishAttrInfo> equip_polish_info = new List<Proto.ProtoEquipPolishAttrInfo>();
	

	public ProtoEquipPolishStruct () {
		m_field_size = 1;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//repeated equip_polish_info
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 108;
		field_0.field_type_name = "ProtoEquipPolishAttrInfo";
		// Each AttrInfo is handed back to the factory before the list is cleared. So resetting a
		// Struct, including through the parent's reset of its single members, returns all of its
		// children.
		if (equip_polish_info != null && equip_polish_info.Count > 0) {
			for (int i = 0; i < equip_polish_info.Count; ++i) {
				equip_polish_info[i].Dispose ();
			}
			equip_polish_info.Clear ();
		}
		if (field_0.object_value == null) {
			field_0.object_value = equip_polish_info;
		} else {
			(field_0.object_value as System.Collections.IList).Clear();
		}

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoEquipPolishStruct> ("ProtoEquipPolishStruct", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].object_value = equip_polish_info;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		System.Collections.IList list = null;
		//repeated equip_polish_info
		field = m_field_list [0];
		// The decoded list is detached from the slot, and its elements are appended to the member
		// list that reset emptied. The decoded list is then cleared so it no longer references
		// them.
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				equip_polish_info.Add(list[i] as Proto.ProtoEquipPolishAttrInfo);
			}
			list.Clear();
		}
	}
}
public class ProtoEquipPolish : ProtoMessage, System.IDisposable, IObjectInPool {

/// <summary>
/// Both single members start as factory instances. If the as cast fails the member is left null,
/// and reset then obtains a new instance.
/// </summary>
public Proto.ProtoEquipPolishStruct cur_polish_info = Proto.ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as Proto.ProtoEquipPolishStruct; 

public Proto.ProtoEquipPolishStruct single_polish_info = Proto.ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as Proto.ProtoEquipPolishStruct; 

	public List<Proto.ProtoEquipPolishStruct> batch_polish_info = new List<Proto.ProtoEquipPolishStruct>();

	public int process_value;
	

	public ProtoEquipPolish () {
		m_field_size = 4;
		init_fields ();
		reset ();
	}
	
	/// <summary>
	/// The single Struct members are reset in place, which disposes their AttrInfo children.
	/// Entries of batch_polish_info are instead disposed whole.
	/// </summary>
	public void reset () {
		//optional cur_polish_info
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 8;
		field_0.field_type_name = "ProtoEquipPolishStruct";
		if (cur_polish_info != null) {
			cur_polish_info.reset ();
		} else {
			cur_polish_info = Proto.ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as Proto.ProtoEquipPolishStruct;
		}
		field_0.object_value = cur_polish_info;

		//optional single_polish_info
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 8;
		field_1.field_type_name = "ProtoEquipPolishStruct";
		if (single_polish_info != null) {
			single_polish_info.reset ();
		} else {
			single_polish_info = Proto.ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as Proto.ProtoEquipPolishStruct;
		}
		field_1.object_value = single_polish_info;

		//repeated batch_polish_info
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 108;
		field_2.field_type_name = "ProtoEquipPolishStruct";
		if (batch_polish_info != null && batch_polish_info.Count > 0) {
			for (int i = 0; i < batch_polish_info.Count; ++i) {
				batch_polish_info[i].Dispose ();
			}
			batch_polish_info.Clear ();
		}
		if (field_2.object_value == null) {
			field_2.object_value = batch_polish_info;
		} else {
			(field_2.object_value as System.Collections.IList).Clear();
		}

		//optional process_value
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 1;
		field_3.int32_value = 0;
		process_value = 0;

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoEquipPolish> ("ProtoEquipPolish", this);
	}
	
	/// <summary>
	/// The slots receive references to the member objects and the list, not copies.
	/// </summary>
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].object_value = cur_polish_info;
		m_field_list [1].object_value = single_polish_info;
		m_field_list [2].object_value = batch_polish_info;
		m_field_list [3].int32_value = process_value;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		System.Collections.IList list = null;
		//optional cur_polish_info
		field = m_field_list [0];
		// The previous instance is returned to the pool before the member takes the Struct decoded
		// into slot 0. The slot reference is then cleared; slot 1 follows the same steps.
		if (cur_polish_info != null) {
			cur_polish_info.Dispose ();
		}
		cur_polish_info = field.object_value as Proto.ProtoEquipPolishStruct;
		field.object_value = null;

		//optional single_polish_info
		field = m_field_list [1];
		if (single_polish_info != null) {
			single_polish_info.Dispose ();
		}
		single_polish_info = field.object_value as Proto.ProtoEquipPolishStruct;
		field.object_value = null;

		//repeated batch_polish_info
		field = m_field_list [2];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		// The elements are appended to the list that reset emptied, and the decoded list is
		// cleared so only batch_polish_info keeps them.
		if (list != null) {
			for (int i = 0; i < list.Count; ++i) {
				batch_polish_info.Add(list[i] as Proto.ProtoEquipPolishStruct);
			}
			list.Clear();
		}

		//optional process_value
		field = m_field_list [3];
		process_value = field.int32_value;
	}
}

}
