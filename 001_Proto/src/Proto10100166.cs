/*
 * Moves a list of 64-bit friend ids through slot 0 by reference: Serialize hands friend_id_set to
 * the slot before serialize_stream, and Deserialize resets, reads, then takes the slot's list as
 * friend_id_set.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto10100166 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<long> friend_id_set = new List<long>();
	
	public Proto10100166()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 102;
		friend_id_set.Clear();
		// A slot already holding a list is emptied in place rather than rebound.
		if(pf.object_value == null)
		{
			pf.object_value = friend_id_set;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100166>("Proto10100166",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = friend_id_set;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		friend_id_set = pf.object_value as List<long>;
		pf.object_value = null;
	}
}
}
