/*
 * Pooled ten-slot message holding a list of ProtoWeddingRank entries in slot 0, a single
 * ProtoWeddingRank my_rank in slot 1, and eight int32 values in slots 2 to 9. The message owns
 * both rank kinds. reset disposes every listed entry and reuses or recreates my_rank. Deserialize
 * moves the entries read into the slot's list over to rank_info and takes the slot's object as
 * my_rank. Serialize points slot 0 back at rank_info each time, because Deserialize leaves it
 * null.
 */
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// size:10
	/// 婚宴排行
	/// </summary>
	public class Proto50102009:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// reset calls Dispose on every entry, so a reference kept from this list points at a disposed
	/// entry after the next reset or Deserialize.
	/// </summary>
	public List<ProtoWeddingRank> rank_info = new List<ProtoWeddingRank>();
	/// <summary>
	/// Same type as the list entries but held separately in slot 1. Unlike the entries, reset
	/// resets it in place rather than disposing it.
	/// </summary>
	public ProtoWeddingRank my_rank = ProtoFactory.Instance().create_instance("ProtoWeddingRank") as ProtoWeddingRank;
	/// <summary>
	/// 称号是否领取
	/// </summary>
	public int label_get;
	/// <summary>
	/// 奖励是否领取
	/// </summary>
	public int reward_get;
	public int cur_page;
	/// <summary>
	/// 总页数
	/// </summary>
	public int total_page;
	/// <summary>
	/// 剩余时间
	/// </summary>
	public int left_tick;
	/// <summary>
	/// 对数
	/// </summary>
	public int couples;
	/// <summary>
	/// 称号奖励
	/// </summary>
	public int label_reward;
	/// <summary>
	/// 排序奖励
	/// </summary>
	public int rank_reward;
	public Proto50102009 () {
		m_field_size = 10;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
	    field.field_type = ProtoFieldType.FIELD_LIST_OBJECT;
		field.field_type_name = "ProtoWeddingRank";
		// For example, a page of 10 entries leads to 10 Dispose calls before Clear. An empty or
		// null list skips this step.
		if (rank_info != null && rank_info.Count > 0) {
		for (int i=0; i<rank_info.Count; i++) {
		rank_info[i].Dispose();
		}
		rank_info.Clear(); }
		// Slot 0 is null after Deserialize and gets rank_info again. A list already in the slot is
		// emptied without disposing its items.
		if (field.object_value == null) { field.object_value = rank_info;
		} else { (field.object_value as System.Collections.IList).Clear(); }
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_OBJECT;
		field.field_type_name = "ProtoWeddingRank";
		if (my_rank != null) { my_rank.reset();
		} else { my_rank = ProtoFactory.Instance().create_instance("ProtoWeddingRank") as ProtoWeddingRank;
		}
		field.object_value = my_rank;
		field = m_field_list[2];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		label_get = 0;
		field = m_field_list[3];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		reward_get = 0;
		field = m_field_list[4];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		cur_page = 0;
		field = m_field_list[5];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		total_page = 0;
		field = m_field_list[6];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		left_tick = 0;
		field = m_field_list[7];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		couples = 0;
		field = m_field_list[8];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		label_reward = 0;
		field = m_field_list[9];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		rank_reward = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50102009>("Proto50102009", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = rank_info;
		m_field_list[1].object_value = my_rank;
		m_field_list[2].int32_value = label_get;
		m_field_list[3].int32_value = reward_get;
		m_field_list[4].int32_value = cur_page;
		m_field_list[5].int32_value = total_page;
		m_field_list[6].int32_value = left_tick;
		m_field_list[7].int32_value = couples;
		m_field_list[8].int32_value = label_reward;
		m_field_list[9].int32_value = rank_reward;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list_value = null;
		field = m_field_list[0];
		list_value = field.object_value as System.Collections.IList;
	    field.object_value = null;
		// Items move one at a time from the slot's list into rank_info, which reset left empty,
		// and the source list is then cleared. A null slot leaves rank_info empty.
		if (list_value != null) { for(int i=0; i<list_value.Count; i++) { 
		rank_info.Add(list_value[i] as ProtoWeddingRank); }
		list_value.Clear(); }
		field = m_field_list[1];
		// The old my_rank is disposed before the one read is adopted. If slot 1 holds no
		// ProtoWeddingRank, my_rank becomes null until the next reset recreates it.
		if (my_rank != null) my_rank.Dispose();
		my_rank = field.object_value as ProtoWeddingRank;
		field.object_value = null;
		field = m_field_list[2];
		label_get = field.int32_value;
		field = m_field_list[3];
		reward_get = field.int32_value;
		field = m_field_list[4];
		cur_page = field.int32_value;
		field = m_field_list[5];
		total_page = field.int32_value;
		field = m_field_list[6];
		left_tick = field.int32_value;
		field = m_field_list[7];
		couples = field.int32_value;
		field = m_field_list[8];
		label_reward = field.int32_value;
		field = m_field_list[9];
		rank_reward = field.int32_value;
	}
	} // Proto50102009
} // namespace Proto
