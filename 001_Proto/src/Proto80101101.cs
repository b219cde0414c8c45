/*
 * Carries two ints, type and career, in slots 0 and 1. Serialize copies both into their slots and
 * writes the stream. Deserialize resets both to 0, reads, and copies the slots back. Dispose
 * recycles the instance into the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
/// boss之城。进入boss之城 (name: IN_BOSS_TOWN id: 80101101 file: town.proto)
public class Proto80101101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 副本或区域地图的类型
	/// 	1-副本
	/// 	2-野外
	public int type;
	/// 玩家职业
	public int career;

public Proto80101101()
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
		type = (int)(0);
		f = m_field_list[1];
		f.field_type = 1;
		f.int32_value = (int)(0);
		career = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto80101101>("Proto80101101", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(type);
		m_field_list[1].int32_value = (int)(career);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset before reading keeps a value from this pooled object's last use from surviving
		// when the stream leaves a slot unset.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = (int)(field.int32_value);
		field = m_field_list[1];
		career = (int)(field.int32_value);
	}
}

}
