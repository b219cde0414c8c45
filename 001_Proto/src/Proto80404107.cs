/*
 * Carries one double, total_exp, in slot 0 through double_value instead of int32_value; Serialize
 * and Deserialize copy it into and out of the slot.
 */
using System;
namespace Proto
{
public class Proto80404107 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  double total_exp;
	public Proto80404107() 
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		// This type code is set together with double_value, unlike the integer-only messages here.
		_temp.field_type = 6L;
		_temp.double_value = 0;
		total_exp = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80404107 >( "Proto80404107" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].double_value = total_exp;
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
			total_exp = _temp.double_value;
		}
	}
}
}
