/*
 * Wraps one 32-bit event_id in slot 0; the constructor initialises the slot list before reset,
 * since reset indexes m_field_list[0], and Deserialize always resets before unserialize_stream
 * fills the slot.
 */
using System;

namespace Proto {
public class Proto11401701 : ProtoMessage, IDisposable, IObjectInPool
{
	public int event_id;
	
	public Proto11401701()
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
		event_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11401701>("Proto11401701",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = event_id;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		event_id = pf.int32_value;
	}
}
}
