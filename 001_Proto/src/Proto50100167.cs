/*
 * Carries a list of pooled ProtoApplyInfo objects in slot 0, which reset tags with the element
 * type name; Serialize binds apply_list, and Deserialize copies the slot's elements into
 * apply_list before emptying and detaching the slot's list.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50100167 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoApplyInfo> apply_list = new List<ProtoApplyInfo>();
	
	public Proto50100167()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 108;
		pf.field_type_name = "ProtoApplyInfo";
		// Disposing each entry returns it to the pool; clearing afterwards drops the list's
		// references to them.
		if(apply_list != null && apply_list.Count > 0)
		{
			for(int i = 0,length = apply_list.Count; i < length; ++i)
			{
				apply_list[i].Dispose();
			}
			apply_list.Clear();
		}
		if(pf.object_value == null)
		{
			pf.object_value = apply_list;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100167>("Proto50100167",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = apply_list;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		System.Collections.IList array = null;
		pf = m_field_list[0];
		// A slot holding no IList leaves apply_list empty after the reset above.
		array = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if(array != null)
		{
			for(int i = 0,length = array.Count; i < length; ++i)
			{
				apply_list.Add(array[i] as ProtoApplyInfo);
			}
			array.Clear();
		}
	}
}
}
