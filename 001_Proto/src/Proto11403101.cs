/*
 * Uses the same single-Int32 layout as the other one-field messages here: index lives in slot 0,
 * Serialize copies it in, Deserialize copies it out, and Dispose recycles the instance through
 * ProtoFactory.
 */
using System;
namespace Proto
{
public class Proto11403101 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 index;
	public Proto11403101() 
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
		index = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto11403101 >( "Proto11403101" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = index;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// Clearing before reading keeps a reused instance from showing its previous index when the
		// stream leaves the slot unset.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			index = _temp.int32_value;
		}
	}
}
}
