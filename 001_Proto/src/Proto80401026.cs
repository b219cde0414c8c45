/*
 * Wraps one 32-bit value in slot 0; reset zeroes slot and field together, Serialize writes value
 * through the slot, Deserialize reads it back after a reset, and Dispose returns the instance to
 * the factory pool.
 */
using System;

namespace Proto {
public class Proto80401026 : ProtoMessage, IDisposable, IObjectInPool
{
	public int value;
	
	public Proto80401026()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 1;
		pf.int32_value = 0;
		value = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80401026>("Proto80401026",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = value;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		value = pf.int32_value;
	}
}
}
