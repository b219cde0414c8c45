/*
 * Carries one list of Int32, envent_id, in slot 0 as an object value. After Deserialize the field
 * holds the list that unserialize_stream produced and the slot is emptied; the next reset clears
 * that list and puts it back in the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto51400311 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  List<Int32> envent_id = new List<Int32>();
	public Proto51400311() 
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 101L;
		envent_id.Clear();
		if ( _temp.object_value == null )
		{
			_temp.object_value = envent_id;
		}
		else
		{
			(_temp.object_value as IList).Clear();
		}
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto51400311 >( "Proto51400311" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			// The slot is pointed at the field again because Deserialize sets it to null.
			m_field_list[0].object_value = envent_id;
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
			envent_id = _temp.object_value as List<Int32>;
			_temp.object_value = null;
		}
	}
}
}
