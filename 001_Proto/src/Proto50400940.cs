/*
 * Carries a list of ProtoLegendTopRank entries in slot 0 and one more ProtoLegendTopRank, my_rank,
 * in slot 1, all drawn from the factory pool. Serialize binds both to their slots; Deserialize
 * resets, reads, moves the list entries over, and swaps my_rank for the object the slot now holds.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50400940 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoLegendTopRank> legend_rank = new List<ProtoLegendTopRank>();
	/// <summary>
	/// Created from the pool at construction, so reset finds it non-null and resets it in place.
	/// </summary>
	public ProtoLegendTopRank my_rank = ProtoFactory.Instance().create_instance("ProtoLegendTopRank") as ProtoLegendTopRank;
	
	public Proto50400940()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 108;
		pf.field_type_name = "ProtoLegendTopRank";
		if(legend_rank != null && legend_rank.Count > 0)
		{
			for(int i = 0,length = legend_rank.Count; i < length; ++i)
			{
				legend_rank[i].Dispose();
			}
			legend_rank.Clear();
		}
		if(pf.object_value == null)
		{
			pf.object_value = legend_rank;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
		pf = m_field_list[1];
		pf.field_type = 8;
		pf.field_type_name = "ProtoLegendTopRank";
		// A my_rank left null by a failed cast in Deserialize is replaced with a fresh pooled
		// instance here.
		if(my_rank != null)
		{
			my_rank.reset();
		}
		else
		{
			my_rank = ProtoFactory.Instance().create_instance("ProtoLegendTopRank") as ProtoLegendTopRank;
		}
		pf.object_value = my_rank;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50400940>("Proto50400940",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = legend_rank;
		m_field_list[1].object_value = my_rank;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		System.Collections.IList array = null;
		pf = m_field_list[0];
		array = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if(array != null)
		{
			for(int i = 0,length = array.Count; i < length; ++i)
			{
				legend_rank.Add(array[i] as ProtoLegendTopRank);
			}
			array.Clear();
		}
		pf = m_field_list[1];
		if(my_rank != null)
		{
			// The current my_rank goes back to the pool before being replaced by the object read
			// into slot 1.
			my_rank.Dispose();
		}
		my_rank = pf.object_value as ProtoLegendTopRank;
		pf.object_value = null;
	}
}
}
