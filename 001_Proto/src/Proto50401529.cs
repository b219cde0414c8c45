/*
 * Sends seven values through slots 0 to 6: role id, name, escort_level, start_tick, a nested
 * ProtoCoord, scene_id and space_id. The coordinate is a pooled child object; reset reuses it,
 * Serialize binds it to slot 4, and Deserialize swaps it for the one the slot holds after reading.
 */
using System;

namespace Proto {
public class Proto50401529 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	public string role_name = "";
	public int escort_level;
	public long start_tick;
	/// <summary>
	/// Taken from the factory pool at construction, so reset normally resets it rather than
	/// creating one.
	/// </summary>
	public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
	public int scene_id;
	public int space_id;
	
	public Proto50401529()
	{
		m_field_size = 7;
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
		pf.string_value = "";
		role_name = "";
		pf = m_field_list[2];
		pf.field_type = 1;
		pf.int32_value = 0;
		escort_level = 0;
		pf = m_field_list[3];
		pf.field_type = 2;
		pf.int64_value = 0;
		start_tick = 0;
		pf = m_field_list[4];
		pf.field_type = 8;
		pf.field_type_name = "ProtoCoord";
		// Recreated from the pool only when null, which happens after Deserialize's cast finds no
		// ProtoCoord in the slot.
		if(coord != null)
		{
			coord.reset();
		}
		else
		{
			coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		pf.object_value = coord;
		pf = m_field_list[5];
		pf.field_type = 1;
		pf.int32_value = 0;
		scene_id = 0;
		pf = m_field_list[6];
		pf.field_type = 1;
		pf.int32_value = 0;
		space_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401529>("Proto50401529",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = escort_level;
		m_field_list[3].int64_value = start_tick;
		m_field_list[4].object_value = coord;
		m_field_list[5].int32_value = scene_id;
		m_field_list[6].int32_value = space_id;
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
		escort_level = pf.int32_value;
		pf = m_field_list[3];
		start_tick = pf.int64_value;
		pf = m_field_list[4];
		if(coord != null)
		{
			// The held coordinate is disposed back to the pool before being replaced.
			coord.Dispose();
		}
		coord = pf.object_value as ProtoCoord;
		// Nulling the slot leaves coord as the only holder until reset binds it again.
		pf.object_value = null;
		pf = m_field_list[5];
		scene_id = pf.int32_value;
		pf = m_field_list[6];
		space_id = pf.int32_value;
	}
}
}
