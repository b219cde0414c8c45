/*
 * Carries a list of ProtoAreaRole entries, rank_info, and a single ProtoAreaRole, our_rank. reset
 * disposes the old entries and rewires slots 0 and 1. Deserialize then moves the objects that
 * unserialize_stream leaves in the slots into these fields and empties the slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto50400304 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  List<ProtoAreaRole> rank_info = new List<ProtoAreaRole>();
	/// <summary>
	/// Created by the initializer before the constructor body runs, so the constructor's reset
	/// finds it non-null and only resets it.
	/// </summary>
	public  ProtoAreaRole our_rank = ProtoFactory.Instance().create_instance("ProtoAreaRole") as ProtoAreaRole;
	public Proto50400304() 
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 108L;
		_temp.field_type_name = "ProtoAreaRole";
		if(rank_info!= null &&rank_info.Count> 0 )
		{
			for ( int _index = 0; _index < rank_info.Count; ++_index ) 
			{ 
				// Old entries are disposed one by one before Clear empties the list.
				rank_info[_index].Dispose();
			}
			rank_info.Clear();
		}
		if ( _temp.object_value == null )
		{
			_temp.object_value = rank_info;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[1];
		_temp.field_type = 8L;
		_temp.field_type_name = "ProtoAreaRole";
		if(our_rank!= null)
		{
			our_rank.reset();
		}
		else
		{
			our_rank = ProtoFactory.Instance().create_instance("ProtoAreaRole") as ProtoAreaRole;
		}
		_temp.object_value = our_rank;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto50400304 >( "Proto50400304" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].object_value = rank_info;
		}
		{
			m_field_list[1].object_value = our_rank;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		reset();
		unserialize_stream(stream);
		IList _list = null;
		ProtoField _temp = null;
		_temp= m_field_list[0];
		{
			_list = _temp.object_value as IList;
			_temp.object_value = null ;
			if(_list != null)
			{
				for ( int _index = 0; _index < (_list as IList).Count; ++_index ) 
				{ 
					 // Entries are cast with as, so an element of another type lands in rank_info
					 // as null.
					 rank_info.Add((_list as IList)[_index] as ProtoAreaRole);
				}
				_list.Clear();
			}
			
		}
		_temp = m_field_list[1];
		{
			if(our_rank != null)
			{
				// The previous our_rank is disposed before it is replaced by the object from slot
				// 1.
				our_rank.Dispose();
			}
			our_rank = _temp.object_value as ProtoAreaRole ;
			_temp.object_value = null;
		}
	}
}
}
