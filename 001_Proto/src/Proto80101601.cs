/*
 * Maps seven slots in declaration order onto int, long and double scalars plus a list of pooled
 * ProtoTownRank entries. Each scalar is copied through the slot property matching its type:
 * int32_value, int64_value or double_value. The list follows the reset, link, copy and detach
 * steps used by the other list messages. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// boss之城。有人挑战boss了 (name: S_CHALLENGE_BOSS id: 80101601 file: town.proto)
public class Proto80101601 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 副本地图编号
	public int space_id;
	/// <summary>
	/// Goes through slot 1 as a 64-bit value via int64_value.
	/// </summary>
	public long boss_id;
	/// 排行id
	public int sort_id;
	/// 剩余的血量
	public double left_blood;
	/// BOSS是否已死  1---已死  0---未死
	public int status;
	/// 副本剩余时间
	public int left_time;
	public List<ProtoTownRank> rank_info = new List<ProtoTownRank>();

public Proto80101601()
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		space_id = (int)(0);
		f = m_field_list[1];
		f.field_type = 2;
		f.int64_value = (long)(0);
		boss_id = (long)(0);
		f = m_field_list[2];
		f.field_type = 1;
		f.int32_value = (int)(0);
		sort_id = (int)(0);
		f = m_field_list[3];
		// left_blood is the one double here, so slot 3 works through double_value in reset,
		// Serialize and Deserialize alike.
		f.field_type = 6;
		f.double_value = (double)(0);
		left_blood = (double)(0);
		f = m_field_list[4];
		f.field_type = 1;
		f.int32_value = (int)(0);
		status = (int)(0);
		f = m_field_list[5];
		f.field_type = 1;
		f.int32_value = (int)(0);
		left_time = (int)(0);
		f = m_field_list[6];
		f.field_type = 108;
		f.field_type_name = "ProtoTownRank";   
		// Rank entries from a previous message are disposed before clearing. The slot is then
		// linked to rank_info only if it is null, and cleared otherwise.
		if (rank_info != null && rank_info.Count > 0)
		{
			for (int i = 0; i < rank_info.Count; ++i)
			{
				rank_info[i].Dispose();
			}
			rank_info.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = rank_info;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto80101601>("Proto80101601", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(space_id);
		m_field_list[1].int64_value = (long)(boss_id);
		m_field_list[2].int32_value = (int)(sort_id);
		m_field_list[3].double_value = (double)(left_blood);
		m_field_list[4].int32_value = (int)(status);
		m_field_list[5].int32_value = (int)(left_time);
		m_field_list[6].object_value = rank_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		space_id = (int)(field.int32_value);
		field = m_field_list[1];
		boss_id = (long)(field.int64_value);
		field = m_field_list[2];
		sort_id = (int)(field.int32_value);
		field = m_field_list[3];
		left_blood = (double)(field.double_value);
		field = m_field_list[4];
		status = (int)(field.int32_value);
		field = m_field_list[5];
		left_time = (int)(field.int32_value);
		field = m_field_list[6];
		list = (field.object_value as System.Collections.IList);
		// The slot is detached and its entries are appended to the existing rank_info. For
		// example, five entries read from the stream give rank_info five elements in the same
		// order, and the stream list ends empty.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				rank_info.Add(list[i] as ProtoTownRank);
			}
			list.Clear();
		}
	}
}

}
