/*
 * Carries cur_score in slot 0 and a list of pooled ProtoPairObj changes in slot 1. reset zeroes
 * the score, disposes every old pair and links the slot to change_item_set. Serialize re-points
 * the slot at the member before writing. Deserialize resets, reads, then moves the pairs into
 * change_item_set and nulls the slot. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 活动兑换奖。返回兑换物品积分 (name: S_ACTIVITY_CHANGE_ITEM id: 50402113 file: activity.proto)
public class Proto50402113 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 当前可用积分
	public int cur_score;
	/// 变更的物品及个数
	public List<ProtoPairObj> change_item_set = new List<ProtoPairObj>();

public Proto50402113()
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
		cur_score = (int)(0);
		f = m_field_list[1];
		f.field_type = 108;
		f.field_type_name = "ProtoPairObj";   
		// Each pair from a previous message is disposed before the clear, so those pairs must not
		// be used after a reset or Deserialize.
		if (change_item_set != null && change_item_set.Count > 0)
		{
			for (int i = 0; i < change_item_set.Count; ++i)
			{
				change_item_set[i].Dispose();
			}
			change_item_set.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = change_item_set;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50402113>("Proto50402113", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(cur_score);
		m_field_list[1].object_value = change_item_set;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		cur_score = (int)(field.int32_value);
		field = m_field_list[1];
		list = (field.object_value as System.Collections.IList);
		// The slot is detached and its pairs are appended to the kept change_item_set. For
		// example, a stream list holding two pairs leaves change_item_set with two entries and the
		// stream list empty.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				change_item_set.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
	}
}

}
