/*
 * Moves three Int32 values, team_type, script_type and script_degree, between public fields and
 * the base message's ProtoField slots 0 to 2. Serialize copies the fields into the slots and then
 * writes them with serialize_stream. Deserialize does the reverse after a reset. Dispose gives the
 * instance back to ProtoFactory under its class name.
 */
using System;
namespace Proto
{
public class Proto10100314 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 team_type;
	public  Int32 script_type;
	public  Int32 script_degree;
	public Proto10100314() 
	{
		// The slot count is set first because reset indexes slots 0 to 2 right after init_fields.
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		team_type = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		script_type = 0;
		_temp= m_field_list[2];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		script_degree = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto10100314 >( "Proto10100314" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = team_type;
		}
		{
			m_field_list[1].int32_value = script_type;
		}
		{
			m_field_list[2].int32_value = script_degree;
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
			team_type = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			script_type = _temp.int32_value;
		}
		_temp= m_field_list[2];
		{
			script_degree = _temp.int32_value;
		}
	}
}
}
