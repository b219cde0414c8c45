/*
 * Carries one Int32, left_sec, in slot 0; Serialize copies it into the slot before
 * serialize_stream, and Deserialize resets, runs unserialize_stream and copies the slot back.
 */
using System;
namespace Proto
{
public class Proto80407002 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 left_sec;
	public Proto80407002() 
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
		left_sec = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80407002 >( "Proto80407002" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			// Refreshed on each Serialize, so the value at call time is the one that gets written.
			m_field_list[0].int32_value = left_sec;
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
			left_sec = _temp.int32_value;
		}
	}
}
}
