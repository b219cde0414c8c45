/*
 * Four-slot message whose second slot holds a list of ProtoSceneAddress objects, passed between
 * the public scene_addrs list and the slot's object_value. The non-generic IList from this
 * namespace lets reset and Deserialize treat object_value as a list.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Answer to the main login: the role, the address of each scene, and the ban (ban_type 0 is none,
/// left_ban_sec the seconds it still lasts).
/// </summary>
public class Proto50600101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public long role_id;
	public List<ProtoSceneAddress> scene_addrs = new List<ProtoSceneAddress>();
	public int ban_type;
	public int left_ban_sec;

	public Proto50600101()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[1];
		// Slot 1 is typed 108 with element type name ProtoSceneAddress. reset calls Dispose on
		// each held address before clearing scene_addrs. It then either points object_value at
		// scene_addrs or clears the list object_value already holds.
		field.field_type = 108;
		field.field_type_name = "ProtoSceneAddress";
		if (scene_addrs != null && scene_addrs.Count > 0)
		{
			for (int i = 0; i < scene_addrs.Count; ++i)
			{
				scene_addrs[i].Dispose();
			}
			scene_addrs.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = scene_addrs;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		ban_type = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		left_ban_sec = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50600101>("Proto50600101", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		// The slot is given the scene_addrs list itself, not a copy, so serialize_stream sees its
		// current contents.
		m_field_list[1].object_value = scene_addrs;
		m_field_list[2].int32_value = ban_type;
		m_field_list[3].int32_value = left_ban_sec;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		role_id = field.int64_value;
		field = m_field_list[1];
		// Decoded items are moved from the slot's list into scene_addrs, then the slot is nulled
		// and its list emptied, so the two never share items. An element that is not a
		// ProtoSceneAddress is added as null by the as cast. If the slot holds no list,
		// scene_addrs stays empty from reset.
		IList list_1 = field.object_value as IList;
		field.object_value = null;
		if (list_1 != null)
		{
			for (int i = 0; i < list_1.Count; ++i)
			{
				scene_addrs.Add(list_1[i] as ProtoSceneAddress);
			}
			list_1.Clear();
		}
		field = m_field_list[2];
		ban_type = field.int32_value;
		field = m_field_list[3];
		left_ban_sec = field.int32_value;
	}
};

}
