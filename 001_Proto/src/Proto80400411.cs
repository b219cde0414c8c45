/*
 * Carries one Int32, kill_value, in ProtoField slot 0; reset zeroes both copies, Serialize moves
 * the field into the slot, and Deserialize moves the slot back into the field.
 */
using System;
namespace Proto
{
public class Proto80400411 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 kill_value;
	public Proto80400411() 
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
		kill_value = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80400411 >( "Proto80400411" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			// Copied just before serialize_stream, so the latest kill_value is the one written.
			m_field_list[0].int32_value = kill_value;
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
			kill_value = _temp.int32_value;
		}
	}
}
}
