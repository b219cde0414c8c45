/*
 * Carries a list of ProtoThreeObj entries, wealth_info, in slot 0 and an Int32, left_time, in slot
 * 1. reset disposes the old entries. Deserialize moves the entries that unserialize_stream left in
 * slot 0 into wealth_info, then empties that list and sets the slot to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto80407001 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  List<ProtoThreeObj> wealth_info = new List<ProtoThreeObj>();
	public  Int32 left_time;
	public Proto80407001() 
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 108L;
		_temp.field_type_name = "ProtoThreeObj";
		if(wealth_info!= null &&wealth_info.Count> 0 )
		{
			for ( int _index = 0; _index < wealth_info.Count; ++_index ) 
			{ 
				// Old entries are disposed one by one before Clear.
				wealth_info[_index].Dispose();
			}
			wealth_info.Clear();
		}
		if ( _temp.object_value == null )
		{
			_temp.object_value = wealth_info;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		left_time = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80407001 >( "Proto80407001" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].object_value = wealth_info;
		}
		{
			m_field_list[1].int32_value = left_time;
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
			// The slot is set to null here; Serialize points it at wealth_info again before
			// writing.
			_temp.object_value = null ;
			if(_list != null)
			{
				for ( int _index = 0; _index < (_list as IList).Count; ++_index ) 
				{ 
					 // Cast with as, so an element of another type is added as null.
					 wealth_info.Add((_list as IList)[_index] as ProtoThreeObj);
				}
				_list.Clear();
			}
			
		}
		_temp = m_field_list[1];
		{
			left_time = _temp.int32_value;
		}
	}
}
}
