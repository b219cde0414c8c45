/*
 * Carries five Int32 values, percent, inspire_buy, inspire_amount, copper_buy and copper_amount,
 * in slots 0 to 4 in declaration order. Serialize copies each into its slot and calls
 * serialize_stream. Deserialize resets all five to 0, calls unserialize_stream and copies the
 * slots back.
 */
using System;
namespace Proto
{
public class Proto80404108 : ProtoMessage, IDisposable , IObjectInPool 
{
	public  Int32 percent;
	public  Int32 inspire_buy;
	public  Int32 inspire_amount;
	public  Int32 copper_buy;
	public  Int32 copper_amount;
	public Proto80404108() 
	{
		// Five slots, one per field; adding a field needs a larger count and a new slot in reset,
		// Serialize and Deserialize.
		m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField _temp = m_field_list[0];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		percent = 0;
		_temp= m_field_list[1];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		inspire_buy = 0;
		_temp= m_field_list[2];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		inspire_amount = 0;
		_temp= m_field_list[3];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		copper_buy = 0;
		_temp= m_field_list[4];
		_temp.field_type = 1L;
		_temp.int32_value= 0;
		copper_amount = 0;
	}
	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance< Proto80404108 >( "Proto80404108" , this );
	}
	public override void Serialize( ProtoWriterStream stream )
	{
		{
			m_field_list[0].int32_value = percent;
		}
		{
			m_field_list[1].int32_value = inspire_buy;
		}
		{
			m_field_list[2].int32_value = inspire_amount;
		}
		{
			m_field_list[3].int32_value = copper_buy;
		}
		{
			m_field_list[4].int32_value = copper_amount;
		}
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) 
	{
		// After this reset, a field missing from the stream reads as 0; for example, copper_amount
		// stays 0 if slot 4 is not filled.
		reset();
		unserialize_stream(stream);
		ProtoField _temp = null;
		_temp = m_field_list[0];
		{
			percent = _temp.int32_value;
		}
		_temp= m_field_list[1];
		{
			inspire_buy = _temp.int32_value;
		}
		_temp= m_field_list[2];
		{
			inspire_amount = _temp.int32_value;
		}
		_temp= m_field_list[3];
		{
			copper_buy = _temp.int32_value;
		}
		_temp= m_field_list[4];
		{
			copper_amount = _temp.int32_value;
		}
	}
}
}
