/*
 * Sends twelve values through slots 0 to 11: scene and space ids, a nested ProtoCoord, start_tick,
 * car_id, three 32-bit counters, protect id and name, and two lists, other_protect ids and
 * other_protect_name strings. The coordinate is a pooled child that reset reuses and Deserialize
 * swaps; the lists are shared with their slots by reference. Serialize binds every field to its
 * slot before serialize_stream, and Deserialize resets, reads, then copies or adopts each slot's
 * value.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto80400408 : ProtoMessage, IDisposable, IObjectInPool
{
	public int scene_id;
	public int space_id;
	/// <summary>
	/// Pooled at construction, so reset resets it in place; it is recreated only after Deserialize
	/// leaves it null.
	/// </summary>
	public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
	public long start_tick;
	public long car_id;
	public int protect_times;
	public int escort_times;
	public int rob_times;
	public long protect_id;
	public string protect_name = "";
	public List<long> other_protect = new List<long>();
	public List<string> other_protect_name = new List<string>();
	
	public Proto80400408()
	{
		// Must cover indexes 0 to 11 used below.
		m_field_size = 12;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 1;
		pf.int32_value = 0;
		scene_id = 0;
		pf = m_field_list[1];
		pf.field_type = 1;
		pf.int32_value = 0;
		space_id = 0;
		pf = m_field_list[2];
		pf.field_type = 8;
		pf.field_type_name = "ProtoCoord";
		if(coord != null)
		{
			coord.reset();
		}
		else
		{
			coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		pf.object_value = coord;
		pf = m_field_list[3];
		pf.field_type = 2;
		pf.int64_value = 0;
		start_tick = 0;
		pf = m_field_list[4];
		pf.field_type = 2;
		pf.int64_value = 0;
		car_id = 0;
		pf = m_field_list[5];
		pf.field_type = 1;
		pf.int32_value = 0;
		protect_times = 0;
		pf = m_field_list[6];
		pf.field_type = 1;
		pf.int32_value = 0;
		escort_times = 0;
		pf = m_field_list[7];
		pf.field_type = 1;
		pf.int32_value = 0;
		rob_times = 0;
		pf = m_field_list[8];
		pf.field_type = 2;
		pf.int64_value = 0;
		protect_id = 0;
		pf = m_field_list[9];
		pf.field_type = 7;
		pf.string_value = "";
		protect_name = "";
		pf = m_field_list[10];
		pf.field_type = 102;
		// Both lists are cleared, and any list still in their slots is emptied in place rather
		// than rebound.
		other_protect.Clear();
		if(pf.object_value == null)
		{
			pf.object_value = other_protect;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
		pf = m_field_list[11];
		pf.field_type = 107;
		other_protect_name.Clear();
		if(pf.object_value == null)
		{
			pf.object_value = other_protect_name;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400408>("Proto80400408",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].int32_value = space_id;
		m_field_list[2].object_value = coord;
		m_field_list[3].int64_value = start_tick;
		m_field_list[4].int64_value = car_id;
		m_field_list[5].int32_value = protect_times;
		m_field_list[6].int32_value = escort_times;
		m_field_list[7].int32_value = rob_times;
		m_field_list[8].int64_value = protect_id;
		// The name is copied as is; reset sets it to empty, not null.
		m_field_list[9].string_value = protect_name;
		m_field_list[10].object_value = other_protect;
		m_field_list[11].object_value = other_protect_name;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		scene_id = pf.int32_value;
		pf = m_field_list[1];
		space_id = pf.int32_value;
		pf = m_field_list[2];
		if(coord != null)
		{
			// Returns the held coordinate to the pool before adopting the one read into slot 2.
			coord.Dispose();
		}
		coord = pf.object_value as ProtoCoord;
		pf.object_value = null;
		pf = m_field_list[3];
		start_tick = pf.int64_value;
		pf = m_field_list[4];
		car_id = pf.int64_value;
		pf = m_field_list[5];
		protect_times = pf.int32_value;
		pf = m_field_list[6];
		escort_times = pf.int32_value;
		pf = m_field_list[7];
		rob_times = pf.int32_value;
		pf = m_field_list[8];
		protect_id = pf.int64_value;
		pf = m_field_list[9];
		protect_name = pf.string_value;
		pf = m_field_list[10];
		// Adopts the slot's lists directly; nulling each slot lets the next reset bind the adopted
		// lists again.
		other_protect = pf.object_value as List<long>;
		pf.object_value = null;
		pf = m_field_list[11];
		other_protect_name = pf.object_value as List<string>;
		pf.object_value = null;
	}
}
}
