/*
 * Carries a single 64-bit friend_id through one pooled field slot: Serialize copies the field into
 * slot 0 before serialize_stream writes it, and Deserialize resets, lets unserialize_stream fill
 * the slot, then copies slot 0 back.
 */
using System;

namespace Proto {
public class Proto10100164 : ProtoMessage, IDisposable, IObjectInPool
{
	public long friend_id;
	
	public Proto10100164()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		friend_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100164>("Proto10100164",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = friend_id;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		friend_id = pf.int64_value;
	}
}
}
