/*
 * Moves three int32 values, shop_type, buy_item and buy_number, through ProtoField slots 0 to 2,
 * all typed 1u, which the ProtoMessage base writes or reads. Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100625 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int shop_type;
		
		public int buy_item;
		
		public int buy_number;
		
		public Proto10100625()
		{
			base.m_field_size = 3u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.shop_type = 0;
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.buy_item = 0;
			field = base.m_field_list[2];
			field.field_type = 1u;
			field.int32_value = 0;
			this.buy_number = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100625>("Proto10100625", this);
		}
		
		/// <summary>
		/// The indexes here must match reset and Deserialize; swapping 1 and 2 in one place only
		/// would exchange buy_item and buy_number on the other side.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.shop_type;
			base.m_field_list[1].int32_value = this.buy_item;
			base.m_field_list[2].int32_value = this.buy_number;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before the base reads, so each of the three fields reads 0 unless the
			// stream sets its slot.
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.shop_type = field.int32_value;
			field = base.m_field_list[1];
			this.buy_item = field.int32_value;
			field = base.m_field_list[2];
			this.buy_number = field.int32_value;
		}
	}
}
