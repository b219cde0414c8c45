/*
 * Packs five 32-bit integers into slots 0 to 4 of the inherited field list and back. Construction
 * sets the slot count, builds the slots and clears them. Serialize fills slots from members before
 * serialize_stream, and Deserialize clears, decodes with unserialize_stream, then reads slots into
 * members in the same index order.
 */
using System;

namespace Proto
{
	public class Proto10100502 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	money_type;
		public int	index;
		public int	amount;
		public int	price;
		public int	shout;
		
		public Proto10100502()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.money_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.index = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.amount = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.price = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.shout = 0;
		}
		
		public void Dispose()
		{
			// Dispose only forwards this instance to ProtoFactory.recycle_instance, keyed by the
			// class name string; it frees nothing itself.
			ProtoFactory.Instance().recycle_instance<Proto10100502>("Proto10100502", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int32_value = this.money_type;
			m_field_list[(int)(1)].int32_value = this.index;
			m_field_list[(int)(2)].int32_value = this.amount;
			m_field_list[(int)(3)].int32_value = this.price;
			m_field_list[(int)(4)].int32_value = this.shout;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing before decoding keeps values from an earlier use of this object out of any
			// slot unserialize_stream leaves unchanged.
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[(int)(0)];
			this.money_type = field.int32_value;
			field = m_field_list[(int)(1)];
			this.index = field.int32_value;
			field = m_field_list[(int)(2)];
			this.amount = field.int32_value;
			field = m_field_list[(int)(3)];
			this.price = field.int32_value;
			field = m_field_list[(int)(4)];
			this.shout = field.int32_value;
		}
	}
	
}
