/*
 * Carries a bool, mate, and an Int32, tick; the bool travels as an integer in slot 0's int32_value
 * under its own type code.
 */
using System;
namespace Proto
{
public class Proto80100310 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  bool mate;
	public  Int32 tick;
	public Proto80100310() 
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 10;
		_temp.int32_value= 0;
		mate = false;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		tick = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80100310 >( "Proto80100310" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			// true is written as 1 and false as 0.
			m_field_list[0].int32_value = mate ? 1 :0;
		}
		{
			m_field_list[1].int32_value = tick;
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
			// Any nonzero value reads as true, so 1 and 2 both give true and only 0 gives false.
			mate = _temp.int32_value == 0 ? false : true;
		}
		_temp= m_field_list[1];
		{
			tick = _temp.int32_value;
		}
	}
}
}
