/*
 * Carries two 32-bit values, label_id in slot 0 and status in slot 1; reset zeroes both slot and
 * field for each, Serialize copies fields into the slots, and Deserialize reads them back by the
 * same indexes.
 */
using System;

namespace Proto {
public class Proto51400705 : ProtoMessage, IDisposable, IObjectInPool
{
	public int label_id;
	public int status;
	
	public Proto51400705()
	{
		// One entry per slot that reset indexes.
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 1;
		pf.int32_value = 0;
		label_id = 0;
		pf = m_field_list[1];
		pf.field_type = 1;
		pf.int32_value = 0;
		status = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400705>("Proto51400705",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = label_id;
		m_field_list[1].int32_value = status;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		label_id = pf.int32_value;
		pf = m_field_list[1];
		status = pf.int32_value;
	}
}
}
