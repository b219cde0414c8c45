/*
 * Sends one int, type, through slot 0 of m_field_list. Serialize and Deserialize copy it to and
 * from that slot around the stream call. reset zeroes both copies. Dispose returns the object to
 * the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
/// 转盘活动。通知server该系统开启 (name: C_ACTIVITY_NOTICE_OPEN id: 10102100 file: activity.proto)
public class Proto10102100 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int type;

public Proto10102100()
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
		type = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10102100>("Proto10102100", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(type);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = (int)(field.int32_value);
	}
}

}
