/*
 * Carries two Int32 values, ret in slot 0 and id in slot 1. Serialize copies both into their slots
 * and writes them, Deserialize zeroes them, reads and copies them back, and Dispose recycles the
 * instance through ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto50407002 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 ret;
	public  Int32 id;
	public Proto50407002() 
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
		ret = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		id = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto50407002 >( "Proto50407002" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = ret;
		}
		{
			m_field_list[1].int32_value = id;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// Any slot not set by the stream comes back as 0 because of this reset.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			ret = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			id = _temp.int32_value;
		}
	}
}
}
