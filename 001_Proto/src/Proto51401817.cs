/*
 * Carries one Int32, is_invest, through slot 0: Serialize copies it in and writes it, Deserialize
 * zeroes, reads and copies it out, and Dispose recycles the instance through ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto51401817 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 is_invest;
	public Proto51401817() 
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
		is_invest = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto51401817 >( "Proto51401817" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = is_invest;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// Resetting first means a value absent from the stream reads as 0.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			is_invest = _temp.int32_value;
		}
	}
}
}
