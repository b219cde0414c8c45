/*
 * Wraps one 64-bit role_id in a single pooled slot; reset zeroes both the slot and the field,
 * Serialize writes the field through slot 0, and Deserialize reads slot 0 after a reset.
 */
using System;

namespace Proto {
public class Proto10405035 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	
	public Proto10405035()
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
		role_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10405035>("Proto10405035",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_id = pf.int64_value;
	}
}
}
