/*
 * Holds three 32-bit integers mapped to slots 0, 1 and 2 of the inherited field list. Serialize
 * copies them in before serialize_stream, and Deserialize resets, runs unserialize_stream and
 * copies them out.
 */
using System;

namespace Proto
{
	public class Proto10100503 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	market_index;
		public int	item_id;
		public int	buy_amount;
		
		public Proto10100503()
		{
			// The count must cover the highest index used below, 2, so it is 3. Adding a member
			// means raising it and adding matching lines in reset, Serialize and Deserialize.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.market_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.buy_amount = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100503>("Proto10100503", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int32_value = this.market_index;
			m_field_list[(int)(1)].int32_value = this.item_id;
			m_field_list[(int)(2)].int32_value = this.buy_amount;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Slots and members are back at 0 before decoding starts.
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[(int)(0)];
			this.market_index = field.int32_value;
			field = m_field_list[(int)(1)];
			this.item_id = field.int32_value;
			field = m_field_list[(int)(2)];
			this.buy_amount = field.int32_value;
		}
	}
	
}
