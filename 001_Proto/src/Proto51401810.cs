/*
 * Carries grade, invest_id and show_icon as Int32 slots, and three Int32 lists, reward_status,
 * invest_rewards and replacement_rewards, in slots 1 to 3. Serialize points each list slot at its
 * field. Deserialize takes the lists that unserialize_stream left in those slots and sets the
 * slots to null, so each field then holds the list it was given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto51401810 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 grade;
	public  List<Int32> reward_status = new List<Int32>();
	public  List<Int32> invest_rewards = new List<Int32>();
	public  List<Int32> replacement_rewards = new List<Int32>();
	public  Int32 invest_id;
	public  Int32 show_icon;
	public Proto51401810() 
	{
		// Slots 0 to 5 follow the declaration order of the fields below.
		m_field_size = 6;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		grade = 0;
		_temp= m_field_list[1];
		_temp.field_type = 101L;
		reward_status.Clear();
		// A null slot, as after Deserialize, is pointed at reward_status; otherwise the list it
		// currently holds is cleared.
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
		invest_rewards.Clear();
		if ( _temp.object_value == null )
		{
			_temp.object_value = invest_rewards;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[3];
		_temp.field_type = 101L;
		replacement_rewards.Clear();
		if ( _temp.object_value == null )
		{
			_temp.object_value = replacement_rewards;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
		_temp= m_field_list[4];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		invest_id = 0;
		_temp= m_field_list[5];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		show_icon = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto51401810 >( "Proto51401810" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = grade;
		}
		{
			// This is needed on each call because Deserialize leaves slots 1 to 3 null.
			m_field_list[1].object_value = reward_status;
		}
		{
			m_field_list[2].object_value = invest_rewards;
		}
		{
			m_field_list[3].object_value = replacement_rewards;
		}
		{
			m_field_list[4].int32_value = invest_id;
		}
		{
			m_field_list[5].int32_value = show_icon;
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
			grade = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			// Cast with as, so anything other than a List<Int32> in the slot leaves reward_status
			// null.
			reward_status = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
		_temp= m_field_list[2];
		{
			invest_rewards = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
		_temp= m_field_list[3];
		{
			replacement_rewards = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
		_temp= m_field_list[4];
		{
			// Slots 4 and 5 come after the lists, matching the declaration order of invest_id and
			// show_icon.
			invest_id = _temp.int32_value;
		}
		_temp= m_field_list[5];
		{
			show_icon = _temp.int32_value;
		}
	}
}
}
