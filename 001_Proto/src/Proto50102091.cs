/*
 * Moves ints and lists through eight m_field_list slots in declaration order. assign_item and
 * extra_award hold pooled ProtoPairObj elements, and lotto_record holds plain ints. reset disposes
 * old elements and links each list slot to its member list. Serialize re-links those slots and
 * copies the ints before serialize_stream. Deserialize resets and calls unserialize_stream, then
 * moves each slot's contents into the members and detaches the list slots.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 商城。通知订阅信 (name: S_RECOMMEND_NOTICE id: 50102091 file: shop.proto)
public class Proto50102091 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 领取时间记录
	public List<ProtoPairObj> assign_item = new List<ProtoPairObj>();
	/// 包含方式1和方式4的记录
	public List<int> lotto_record = new List<int>();
	/// 剩余订阅信的购买次数
	public int get_recharge_quantity;
	/// 剩余抽奖次数(已经抽了多少次记录)
	public int residue_lotto_quantity;
	/// 1 表示不需要发购买道具的面板
	public int if_affirm_item;
	/// 额外领取记录 只计算累计抽满额外的奖品。 {领取id,领取的次数}
	public List<ProtoPairObj> extra_award = new List<ProtoPairObj>();
	/// 剩余钻石数量
	public int residue_gold;
	/// 一次性领完时间
	public int finish_time;

public Proto50102091()
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 108;
		f.field_type_name = "ProtoPairObj";   
		// Each old element is disposed before the list is cleared. Elements from an earlier
		// message must therefore not be used after a reset or a Deserialize.
		if (assign_item != null && assign_item.Count > 0)
		{
			for (int i = 0; i < assign_item.Count; ++i)
			{
				assign_item[i].Dispose();
			}
			assign_item.Clear();
		}
		// A null slot, as Deserialize leaves it, is linked to the member list. A slot that still
		// holds a list only has that list cleared.
		if (f.object_value == null) 
	  	{
	  		f.object_value = assign_item;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[1];
		f.field_type = 101;
		// lotto_record holds plain ints, so it is cleared with nothing to dispose.
		lotto_record.Clear();
		if (f.object_value == null) 
	  	{
	  		f.object_value = lotto_record;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[2];
		f.field_type = 1;
		f.int32_value = (int)(0);
		get_recharge_quantity = (int)(0);
		f = m_field_list[3];
		f.field_type = 1;
		f.int32_value = (int)(0);
		residue_lotto_quantity = (int)(0);
		f = m_field_list[4];
		f.field_type = 1;
		f.int32_value = (int)(0);
		if_affirm_item = (int)(0);
		f = m_field_list[5];
		f.field_type = 108;
		f.field_type_name = "ProtoPairObj";   
		if (extra_award != null && extra_award.Count > 0)
		{
			for (int i = 0; i < extra_award.Count; ++i)
			{
				extra_award[i].Dispose();
			}
			extra_award.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = extra_award;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[6];
		f.field_type = 1;
		f.int32_value = (int)(0);
		residue_gold = (int)(0);
		f = m_field_list[7];
		f.field_type = 1;
		f.int32_value = (int)(0);
		finish_time = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50102091>("Proto50102091", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The list slots are pointed at the members again here because Deserialize leaves them
		// null, and a caller may have assigned a new list to a public member.
		m_field_list[0].object_value = assign_item;
		m_field_list[1].object_value = lotto_record;
		m_field_list[2].int32_value = (int)(get_recharge_quantity);
		m_field_list[3].int32_value = (int)(residue_lotto_quantity);
		m_field_list[4].int32_value = (int)(if_affirm_item);
		m_field_list[5].object_value = extra_award;
		m_field_list[6].int32_value = (int)(residue_gold);
		m_field_list[7].int32_value = (int)(finish_time);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		list = (field.object_value as System.Collections.IList);
		// The slot is nulled so it stops holding the stream's list, and the next reset links it
		// back to assign_item. Elements are copied into the existing assign_item, which keeps its
		// instance. For example, a stream list of two pairs leaves assign_item with two elements
		// and the stream list empty.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				assign_item.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[1];
		// Unlike the object lists, lotto_record takes over the stream's own list instance. The
		// member becomes whatever List<int> the slot held, and the next reset attaches that
		// instance to the slot.
		lotto_record = (field.object_value as List<int>);
		field.object_value = null;
		field = m_field_list[2];
		get_recharge_quantity = (int)(field.int32_value);
		field = m_field_list[3];
		residue_lotto_quantity = (int)(field.int32_value);
		field = m_field_list[4];
		if_affirm_item = (int)(field.int32_value);
		field = m_field_list[5];
		list = (field.object_value as System.Collections.IList);
		// extra_award is filled the same way as assign_item: copied into the kept member list,
		// with the stream's list emptied afterwards.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				extra_award.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
		field = m_field_list[6];
		residue_gold = (int)(field.int32_value);
		field = m_field_list[7];
		finish_time = (int)(field.int32_value);
	}
}

}
