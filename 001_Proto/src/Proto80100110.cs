/*
 * Sends a 64-bit role_id, a role_name string and a 32-bit level through slots 0, 1 and 2;
 * Serialize copies the fields in before serialize_stream, and Deserialize resets, reads, and
 * copies each slot back by the same index.
 */
using System;

namespace Proto {
public class Proto80100110 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	public string role_name = "";
	public int level;
	
	public Proto80100110()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		role_id = 0;
		pf = m_field_list[1];
		pf.field_type = 7;
		// Name reset to empty rather than null, so a reset message serializes an empty name.
		pf.string_value = "";
		role_name = "";
		pf = m_field_list[2];
		pf.field_type = 1;
		pf.int32_value = 0;
		level = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80100110>("Proto80100110",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = level;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_id = pf.int64_value;
		pf = m_field_list[1];
		role_name = pf.string_value;
		pf = m_field_list[2];
		level = pf.int32_value;
	}
}
}
