/*
 * Pairs one Int32 field, type, with ProtoField slot 0; reset zeroes both, Serialize copies the
 * field to the slot and writes it, and Deserialize reads the slot back into the field.
 */
using System;
namespace Proto
{
public class Proto50400301 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 type;
	public Proto50400301() 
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
		type = 0;
	}
	public void Dispose() 
	{
		// The type argument and the key string both name this class.
		ProtoFactory.Instance().recycle_instance< Proto50400301 >( "Proto50400301" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = type;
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
			type = _temp.int32_value;
		}
	}
}
}
