/*
 * Carries is_invest as an Int32 in slot 0 and two Int32 lists, reward_status and reward_list, in
 * slots 1 and 2. Serialize points the slots at the current fields before serialize_stream.
 * Deserialize resets and reads, then takes each list out of its slot and sets the slot to null,
 * handing the list to the field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto51401815 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 is_invest;
	public  List<Int32> reward_status = new List<Int32>();
	public  List<Int32> reward_list = new List<Int32>();
	public Proto51401815() 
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
		is_invest = 0;
		_temp= m_field_list[1];
		_temp.field_type = 101L;
		// The field's list is emptied first; then the slot is either pointed at it or, if the slot
		// still holds another list, that list is cleared.
		reward_status.Clear();
		if ( _temp.object_value == null )
		{
			_temp.object_value = reward_status;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[2];
		_temp.field_type = 101L;
		reward_list.Clear();
		if ( _temp.object_value == null )
		{
			_temp.object_value = reward_list;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto51401815 >( "Proto51401815" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = is_invest;
		}
		{
			m_field_list[1].object_value = reward_status;
		}
		{
			m_field_list[2].object_value = reward_list;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			is_invest = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			reward_status = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
		_temp= m_field_list[2];
		{
			// The slot is set to null so the next reset wires reward_list back in.
			reward_list = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
	}
}
}
