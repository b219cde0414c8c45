/*
 * Carries a List<long> role_set through slot 0 by reference: Serialize binds it, and Deserialize
 * takes the slot's list after unserialize_stream and then nulls the slot so the next reset rebinds
 * role_set.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50100166 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<long> role_set = new List<long>();
	
	public Proto50100166()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 102;
		// Cleared before the slot check so both the field's list and any list left in the slot
		// start empty.
		role_set.Clear();
		if(pf.object_value == null)
		{
			pf.object_value = role_set;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100166>("Proto50100166",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = role_set;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		role_set = pf.object_value as List<long>;
		pf.object_value = null;
	}
}
}
