/*
 * Carries one Int32, number, mirrored in ProtoField slot 0: reset zeroes both, Serialize copies
 * the field to the slot and writes it, and Deserialize reads the slot and copies it to the field.
 */
using System;
namespace Proto
{
public class Proto81400115 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 number;
	public Proto81400115() 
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
		number = 0;
	}
	public void Dispose() 
	{
		// Returns the instance to ProtoFactory using its own class name as the key.
		ProtoFactory.Instance().recycle_instance< Proto81400115 >( "Proto81400115" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = number;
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
			number = _temp.int32_value;
		}
	}
}
}
