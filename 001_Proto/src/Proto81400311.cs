/*
 * Carries one Int32, envent_status, through slot 0; Serialize copies it into the slot and writes
 * it, Deserialize resets, reads and copies it back, and Dispose recycles the instance through
 * ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto81400311 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 envent_status;
	public Proto81400311() 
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
		envent_status = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto81400311 >( "Proto81400311" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = envent_status;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// Reset before reading so an absent value comes back as 0.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			envent_status = _temp.int32_value;
		}
	}
}
}
