/*
 * Maps role_id and type onto ProtoField slots 0 and 1 of the base message. Serialize copies the
 * fields into the slots and writes them, Deserialize reads the slots back into the fields, and
 * Dispose recycles the instance through ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto10400301 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 role_id;
	public  Int32 type;
	public Proto10400301() 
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
		role_id = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		type = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto10400301 >( "Proto10400301" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = role_id;
		}
		{
			m_field_list[1].int32_value = type;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// Zeroing first means a slot the stream leaves untouched reads back as 0, not as an
		// earlier value.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			role_id = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			type = _temp.int32_value;
		}
	}
}
}
