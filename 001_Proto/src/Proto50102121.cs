/*
 * Carries an int flag in slot 0 and a list of pooled ProtoItem rewards in slot 1. reset zeroes the
 * flag, disposes every old reward and links the slot to reward_list. Serialize re-points the slot
 * at reward_list and writes the stream. Deserialize resets and reads, then copies the items into
 * reward_list and nulls the slot. Dispose returns the message to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 礼包活动。返回领取免费礼包结果 (name: S_GET_CAP_FIRST_REWARD id: 50102121 file: activity.proto)
public class Proto50102121 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 操作标记 0表示成功  非0表示失败
	public int flag;
	/// 领取到的物品列表
	public List<ProtoItem> reward_list = new List<ProtoItem>();

public Proto50102121()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		flag = (int)(0);
		f = m_field_list[1];
		f.field_type = 108;
		f.field_type_name = "ProtoItem";   
		// Old rewards are disposed before clearing, so references to items from an earlier message
		// go stale after any reset or Deserialize.
		if (reward_list != null && reward_list.Count > 0)
		{
			for (int i = 0; i < reward_list.Count; ++i)
			{
				reward_list[i].Dispose();
			}
			reward_list.Clear();
		}
		// After Deserialize the slot is null, so this branch re-links it to reward_list. If the
		// slot already holds a list, that list is only cleared.
		if (f.object_value == null) 
	  	{
	  		f.object_value = reward_list;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50102121>("Proto50102121", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(flag);
		m_field_list[1].object_value = reward_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		flag = (int)(field.int32_value);
		field = m_field_list[1];
		list = (field.object_value as System.Collections.IList);
		// The slot is detached and the items are appended to the existing reward_list. For
		// example, two items read from the stream become reward_list[0] and reward_list[1], and
		// the stream list is emptied.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				reward_list.Add(list[i] as ProtoItem);
			}
			list.Clear();
		}
	}
}

}
