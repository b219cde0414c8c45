/*
 * Carries five Int32 fields and one double, add_exp, through ProtoField slots 0 to 5 in
 * declaration order. Serialize copies each field into its slot and calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies every slot back, so reset, Serialize and
 * Deserialize must keep the same index for each field.
 */
using System;
namespace Proto
{
public class Proto50400842 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 players;
	public  Int32 reward_per;
	public  double add_exp;
	public  Int32 stage;
	public  Int32 left_time;
	public  Int32 count_down;
	public Proto50400842() 
	{
		// Six slots, one for each public field below.
		m_field_size = 6;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		players = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		reward_per = 0;
		_temp= m_field_list[2];
		// Slot 2 takes a different type code and uses double_value rather than int32_value;
		// add_exp is the only non-integer field here.
		_temp.field_type = 6L;
		_temp.double_value = 0;
		add_exp = 0;
		_temp= m_field_list[3];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		stage = 0;
		_temp= m_field_list[4];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		left_time = 0;
		_temp= m_field_list[5];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		count_down = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto50400842 >( "Proto50400842" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = players;
		}
		{
			m_field_list[1].int32_value = reward_per;
		}
		{
			m_field_list[2].double_value = add_exp;
		}
		{
			m_field_list[3].int32_value = stage;
		}
		{
			m_field_list[4].int32_value = left_time;
		}
		{
			m_field_list[5].int32_value = count_down;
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
			players = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			reward_per = _temp.int32_value;
		}
		_temp= m_field_list[2];
		{
			// Read back from double_value, matching the type that reset set for this slot.
			add_exp = _temp.double_value;
		}
		_temp= m_field_list[3];
		{
			stage = _temp.int32_value;
		}
		_temp= m_field_list[4];
		{
			left_time = _temp.int32_value;
		}
		_temp= m_field_list[5];
		{
			count_down = _temp.int32_value;
		}
	}
}
}
