/*
 * Carries a list of pooled ProtoFriendInfo objects in slot 0: Serialize binds friend_list to the
 * slot, and Deserialize resets, lets unserialize_stream fill the slot, then moves its elements
 * into friend_list and detaches the slot.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50100165 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoFriendInfo> friend_list = new List<ProtoFriendInfo>();
	
	public Proto50100165()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 108;
		pf.field_type_name = "ProtoFriendInfo";
		// Each old entry is disposed back to the pool before the list is cleared, so a reused
		// message does not keep earlier friend records.
		if(friend_list != null && friend_list.Count > 0)
		{
			for(int i = 0,length = friend_list.Count; i < length; ++i)
			{
				friend_list[i].Dispose();
			}
			friend_list.Clear();
		}
		if(pf.object_value == null)
		{
			pf.object_value = friend_list;
		}
		else
		{
			(pf.object_value as System.Collections.IList).Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100165>("Proto50100165",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = friend_list;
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
				// An element that is not a ProtoFriendInfo is added as null by the as cast.
				friend_list.Add(array[i] as ProtoFriendInfo);
			}
			array.Clear();
		}
	}
}
}
