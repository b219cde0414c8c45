/*
 * Sends five values, player and protect ids and names plus a 32-bit player_type, through slots 0
 * to 4 in that order; reset sets each slot's type code and a zero or empty value, and Serialize
 * and Deserialize touch the same value member per slot.
 */
using System;

namespace Proto {
public class Proto50401528 : ProtoMessage, IDisposable, IObjectInPool
{
	public long player_id;
	public string player_name = "";
	public long protect_id;
	public string protect_name = "";
	public int player_type;
	
	public Proto50401528()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 2;
		pf.int64_value = 0;
		player_id = 0;
		pf = m_field_list[1];
		pf.field_type = 7;
		// Strings reset to empty, not null, so a fresh or reset message serializes empty names.
		pf.string_value = "";
		player_name = "";
		pf = m_field_list[2];
		pf.field_type = 2;
		pf.int64_value = 0;
		protect_id = 0;
		pf = m_field_list[3];
		pf.field_type = 7;
		pf.string_value = "";
		protect_name = "";
		pf = m_field_list[4];
		pf.field_type = 1;
		pf.int32_value = 0;
		player_type = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401528>("Proto50401528",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = player_id;
		m_field_list[1].string_value = player_name;
		m_field_list[2].int64_value = protect_id;
		m_field_list[3].string_value = protect_name;
		m_field_list[4].int32_value = player_type;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		player_id = pf.int64_value;
		pf = m_field_list[1];
		// Names are taken as the slot holds them; only reset guarantees the empty default.
		player_name = pf.string_value;
		pf = m_field_list[2];
		protect_id = pf.int64_value;
		pf = m_field_list[3];
		protect_name = pf.string_value;
		pf = m_field_list[4];
		player_type = pf.int32_value;
	}
}
}
