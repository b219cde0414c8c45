/*
 * Wraps one 32-bit add_exp in slot 0: Serialize copies add_exp into the slot before
 * serialize_stream, and Deserialize resets, lets unserialize_stream fill the slot, then copies it
 * back into add_exp.
 */
using System;

namespace Proto {
public class Proto81400651 : ProtoMessage, IDisposable, IObjectInPool
{
	public int add_exp;
	
	public Proto81400651()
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
		add_exp = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81400651>("Proto81400651",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = add_exp;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		add_exp = pf.int32_value;
	}
}
}
