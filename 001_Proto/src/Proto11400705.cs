/*
 * Wraps one 32-bit label_id in slot 0: Serialize copies it in before serialize_stream, Deserialize
 * resets then copies it out, and Dispose returns the instance to the factory pool keyed by its
 * type name.
 */
using System;

namespace Proto {
public class Proto11400705 : ProtoMessage, IDisposable, IObjectInPool
{
	public int label_id;
	
	public Proto11400705()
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
		label_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400705>("Proto11400705",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = label_id;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		label_id = pf.int32_value;
	}
}
}
