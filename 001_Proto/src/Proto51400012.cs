/*
 * Carries a list of pooled ProtoPairObj entries in slot 0, typed by name in reset; Serialize binds
 * guide_list to the slot, and Deserialize resets, reads, copies the slot's entries into
 * guide_list, then empties and detaches the slot's list.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto51400012 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoPairObj> guide_list = new List<ProtoPairObj>();
	
	public Proto51400012()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 108;
		pf.field_type_name = "ProtoPairObj";
		// Old entries go back to the pool one by one before the list is cleared, so reused
		// messages start with no pairs.
		if(guide_list != null && guide_list.Count > 0)
		{
			for(int i = 0,length = guide_list.Count; i < length; ++i)
			{
				guide_list[i].Dispose();
			}
			guide_list.Clear();
		}
		if(pf.object_value == null)
		{
			pf.object_value = guide_list;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400012>("Proto51400012",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = guide_list;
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
				// The as cast yields null for any entry that is not a ProtoPairObj.
				guide_list.Add(array[i] as ProtoPairObj);
			}
			array.Clear();
		}
	}
}
}
