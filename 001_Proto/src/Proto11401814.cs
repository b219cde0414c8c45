/*
 * Carries one Int32, reward_index, through ProtoField slot 0; Serialize pushes it into the slot
 * before serialize_stream writes the slots, and Deserialize pulls it back after
 * unserialize_stream.
 */
using System;
namespace Proto
{
public class Proto11401814 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 reward_index;
	public Proto11401814() 
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		reward_index = 0;
	}
	public void Dispose() 
	{
		// Dispose only hands the instance to ProtoFactory.recycle_instance under its class name;
		// nothing else is released.
		ProtoFactory.Instance().recycle_instance< Proto11401814 >( "Proto11401814" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = reward_index;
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
			reward_index = _temp.int32_value;
		}
	}
}
}
