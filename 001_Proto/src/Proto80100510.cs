/*
 * Carries two Int32 values, state in slot 0 and open_return in slot 1. Serialize copies both into
 * the slots and writes them, Deserialize resets, reads and copies them back, and Dispose returns
 * the instance to ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto80100510 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 state;
	public  Int32 open_return;
	public Proto80100510() 
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		state = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		open_return = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80100510 >( "Proto80100510" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = state;
		}
		{
			// Each slot is filled by index, so the slot order here must match the order
			// Deserialize reads.
			m_field_list[1].int32_value = open_return;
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
			state = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			open_return = _temp.int32_value;
		}
	}
}
}
