/*
 * Maps ten m_field_list slots in declaration order onto ints, one long and four lists of pooled
 * message objects: score_reward, rank_data, rank_reward and rank_need_score. reset zeroes the
 * scalars, disposes every element of each list and links each list slot to its member. Serialize
 * re-links the list slots and copies the scalars before serialize_stream. Deserialize resets and
 * reads, then copies each slot back. Each list's elements are moved into the member list, and the
 * slot is nulled so the next reset can re-link it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 活动抽奖。单抽and十连抽返回可抽个数 (name: S_LOTTERY_TIMES id: 50102099 file: activity.proto)
public class Proto50102099 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 单连抽可抽个数
	public int one_amount;
	/// 十连抽可抽个数
	public int ten_amount;
	/// 当前积分
	public int cur_score;
	/// 当前积分对应奖励状态
	public List<ProtoSendScore> score_reward = new List<ProtoSendScore>();
	/// 活动剩余时间
	public long left_tick;
	/// 活动排行数据
	public List<ProtoActRankInfo> rank_data = new List<ProtoActRankInfo>();
	/// 玩家排名
	public int self_rank;
	/// 排名奖励领取情况
	public List<ProtoSendRankReward> rank_reward = new List<ProtoSendRankReward>();
	/// 活动某一期id
	public int conf_id;
	/// 排行礼包需要的积分(动态配置)
	public List<ProtoPairObj> rank_need_score = new List<ProtoPairObj>();

public Proto50102099()
	{
		m_field_size = 10;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		one_amount = (int)(0);
		f = m_field_list[1];
		f.field_type = 1;
		f.int32_value = (int)(0);
		ten_amount = (int)(0);
		f = m_field_list[2];
		f.field_type = 1;
		f.int32_value = (int)(0);
		cur_score = (int)(0);
		f = m_field_list[3];
		f.field_type = 108;
		f.field_type_name = "ProtoSendScore";   
		// Every element is disposed before the list is cleared, so anything received in a previous
		// message must not be used after a reset or Deserialize. The null test only guards a
		// member a caller set to null; a null list skips this step.
		if (score_reward != null && score_reward.Count > 0)
		{
			for (int i = 0; i < score_reward.Count; ++i)
			{
				score_reward[i].Dispose();
			}
			score_reward.Clear();
		}
		// The slot is linked to the member list only when it is empty. Otherwise whatever list it
		// holds is cleared in place.
		if (f.object_value == null) 
	  	{
	  		f.object_value = score_reward;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[4];
		// left_tick is the only 64-bit value here, so this slot works through int64_value rather
		// than int32_value. Serialize and Deserialize use the same property.
		f.field_type = 2;
		f.int64_value = (long)(0);
		left_tick = (long)(0);
		f = m_field_list[5];
		f.field_type = 108;
		f.field_type_name = "ProtoActRankInfo";   
		if (rank_data != null && rank_data.Count > 0)
		{
			for (int i = 0; i < rank_data.Count; ++i)
			{
				rank_data[i].Dispose();
			}
			rank_data.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = rank_data;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[6];
		f.field_type = 1;
		f.int32_value = (int)(0);
		self_rank = (int)(0);
		f = m_field_list[7];
		f.field_type = 108;
		f.field_type_name = "ProtoSendRankReward";   
		if (rank_reward != null && rank_reward.Count > 0)
		{
			for (int i = 0; i < rank_reward.Count; ++i)
			{
				rank_reward[i].Dispose();
			}
			rank_reward.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = rank_reward;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[8];
		f.field_type = 1;
		f.int32_value = (int)(0);
		conf_id = (int)(0);
		f = m_field_list[9];
		f.field_type = 108;
		f.field_type_name = "ProtoPairObj";   
		if (rank_need_score != null && rank_need_score.Count > 0)
		{
			for (int i = 0; i < rank_need_score.Count; ++i)
			{
				rank_need_score[i].Dispose();
			}
			rank_need_score.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = rank_need_score;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50102099>("Proto50102099", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(one_amount);
		m_field_list[1].int32_value = (int)(ten_amount);
		m_field_list[2].int32_value = (int)(cur_score);
		m_field_list[3].object_value = score_reward;
		// The casts are identity conversions. Each member goes into the slot property that matches
		// the slot's type, so left_tick goes into int64_value.
		m_field_list[4].int64_value = (long)(left_tick);
		m_field_list[5].object_value = rank_data;
		m_field_list[6].int32_value = (int)(self_rank);
		m_field_list[7].object_value = rank_reward;
		m_field_list[8].int32_value = (int)(conf_id);
		m_field_list[9].object_value = rank_need_score;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		one_amount = (int)(field.int32_value);
		field = m_field_list[1];
		ten_amount = (int)(field.int32_value);
		field = m_field_list[2];
		cur_score = (int)(field.int32_value);
		field = m_field_list[3];
		list = (field.object_value as System.Collections.IList);
		// Nulling the slot drops its reference to the stream's list. The elements are then
		// appended to the existing score_reward, so the member keeps its instance. For example,
		// three entries read from the stream end up as three entries in score_reward, and the
		// stream list is left empty.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				score_reward.Add(list[i] as ProtoSendScore);
			}
			list.Clear();
		}
		field = m_field_list[4];
		// The remaining time is read back from int64_value, matching how reset and Serialize use
		// this slot.
		left_tick = (long)(field.int64_value);
		field = m_field_list[5];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				rank_data.Add(list[i] as ProtoActRankInfo);
			}
			list.Clear();
		}
		field = m_field_list[6];
		self_rank = (int)(field.int32_value);
		field = m_field_list[7];
		list = (field.object_value as System.Collections.IList);
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				rank_reward.Add(list[i] as ProtoSendRankReward);
			}
			list.Clear();
		}
		field = m_field_list[8];
		conf_id = (int)(field.int32_value);
		field = m_field_list[9];
		list = (field.object_value as System.Collections.IList);
		// rank_need_score is handled last, like the other lists. Its elements are copied in, the
		// stream list is cleared, and the slot stays null until the next reset or Serialize.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				rank_need_score.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
	}
}

}
