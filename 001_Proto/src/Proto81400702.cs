/*
 * Carries a List<int> new_list through slot 0 by reference: Serialize binds new_list to the slot,
 * and Deserialize adopts the slot's list after unserialize_stream, nulling the slot so the next
 * reset binds the adopted list.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto81400702 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<int> new_list = new List<int>();
	
	public Proto81400702()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 101;
		new_list.Clear();
		// Otherwise the list already in the slot is cleared in place.
		if(pf.object_value == null)
		{
			pf.object_value = new_list;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81400702>("Proto81400702",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = new_list;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		new_list = pf.object_value as List<int>;
		pf.object_value = null;
	}
}
}
