/*
 * Carries scene_id as the only Int32 field, kept in ProtoField slot 0; Serialize copies it in
 * before serialize_stream, and Deserialize copies it out after reset and unserialize_stream.
 */
using System;
namespace Proto
{
public class Proto11403110 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 scene_id;
	public Proto11403110() 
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
		scene_id = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto11403110 >( "Proto11403110" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			// The slot is refreshed on each call, so later edits to scene_id are picked up.
			m_field_list[0].int32_value = scene_id;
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
			scene_id = _temp.int32_value;
		}
	}
}
}
