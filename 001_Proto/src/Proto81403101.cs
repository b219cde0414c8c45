/*
 * Carries left_time in slot 0, a list of ProtoDropPacket entries, drop_packet_set, in slot 1, and
 * notify_flag in slot 2. reset disposes the old entries and rewires slot 1. Deserialize copies the
 * entries that unserialize_stream placed in slot 1 into drop_packet_set, clears that list and sets
 * the slot to null, leaving drop_packet_set holding the entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto81403101 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 left_time;
	public  List<ProtoDropPacket> drop_packet_set = new List<ProtoDropPacket>();
	public  Int32 notify_flag;
	public Proto81403101() 
	{
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		left_time = 0;
		_temp= m_field_list[1];
		_temp.field_type = 108L;
		_temp.field_type_name = "ProtoDropPacket";
		if(drop_packet_set!= null &&drop_packet_set.Count> 0 )
		{
			for ( int _index = 0; _index < drop_packet_set.Count; ++_index ) 
			{ 
				// Entries are disposed before Clear, so a reset disposes everything the last
				// Deserialize added.
				drop_packet_set[_index].Dispose();
			}
			drop_packet_set.Clear();
		}
		// A null slot, as after Deserialize, is pointed back at drop_packet_set; otherwise the
		// list it currently holds is cleared.
		if ( _temp.object_value == null )
		{
			_temp.object_value = drop_packet_set;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[2];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		notify_flag = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto81403101 >( "Proto81403101" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = left_time;
		}
		{
			m_field_list[1].object_value = drop_packet_set;
		}
		{
			m_field_list[2].int32_value = notify_flag;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		reset();
		unserialize_stream(stream);
		IList _list = null;
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			left_time = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			_list = _temp.object_value as IList;
			_temp.object_value = null ;
			if(_list != null)
			{
				for ( int _index = 0; _index < (_list as IList).Count; ++_index ) 
				{ 
					 // Cast with as, so an element that is not a ProtoDropPacket is added as null.
					 drop_packet_set.Add((_list as IList)[_index] as ProtoDropPacket);
				}
				_list.Clear();
			}
			
		}
		_temp = m_field_list[2];
		{
			notify_flag = _temp.int32_value;
		}
	}
}
}
