/*
 * Sends two 32-bit integers, id and times, through slots 0 and 1; Serialize and Deserialize must
 * use the same index for each field, since the slots are matched by position.
 */
using System;

namespace Proto {
public class Proto11400013 : ProtoMessage, IDisposable, IObjectInPool
{
	public int id;
	public int times;
	
	public Proto11400013()
	{
		// Must equal the number of slots that reset, Serialize and Deserialize index, here two.
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 1;
		pf.int32_value = 0;
		id = 0;
		pf = m_field_list[1];
		pf.field_type = 1;
		pf.int32_value = 0;
		times = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400013>("Proto11400013",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = times;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		id = pf.int32_value;
		pf = m_field_list[1];
		times = pf.int32_value;
	}
}
}
