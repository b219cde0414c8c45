/*
 * Holds a single int, index, in slot 0. Serialize copies it into the slot and writes it.
 * Deserialize resets to 0, reads the stream and copies the slot back. Dispose recycles the
 * instance into the ProtoFactory pool so later requests can reuse it.
 */
using System;

namespace Proto
{
/// 礼包活动。请求领取根据容量变化的奖励 (name: C_GET_CAP_FIRST_REWARD id: 10102121 file: activity.proto)
public class Proto10102121 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 领取的容量index(从前往后1开始递增,完成全部任务后,重置为1)
	public int index;

public Proto10102121()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		index = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10102121>("Proto10102121", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(index);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = (int)(field.int32_value);
	}
}

}
