/*
 * Carries seven 32-bit integers and one list of ProtoMarketItem objects, with the list at slot 5
 * between the integer slots. Integers are copied between members and slots. The list is passed by
 * reference when serializing; after decoding, its elements are moved into market_set while the
 * decoded list and slot are emptied. Elements of market_set belong to this message: reset disposes
 * each one before clearing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100501 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	type;
		public int	main_type;
		public int	sub_type;
		public int	page_index;
		public int	total_page;
		public List<ProtoMarketItem>	market_set = new List<ProtoMarketItem>();
		public int	buy_times;
		public int	search;
		
		public Proto50100501()
		{
			// Eight slots: indexes 0 to 4 and 6 to 7 are integers and 5 is the list, so buy_times
			// is slot 6, not 5.
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			int index = 0;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.main_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.sub_type = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.page_index = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.total_page = 0;
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoMarketItem";
			// The null and count check skips the loop for a missing or empty list; a market_set of
			// 10 items gets 10 Dispose calls, then is emptied.
			if(this.market_set != null && this.market_set.Count > 0)
			{
				for(index = 0; index < this.market_set.Count; ++index)
					{
						this.market_set[index].Dispose();
					}
				this.market_set.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.market_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			this.buy_times = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.search = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100501>("Proto50100501", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int32_value = this.type;
			m_field_list[(int)(1)].int32_value = this.main_type;
			m_field_list[(int)(2)].int32_value = this.sub_type;
			m_field_list[(int)(3)].int32_value = this.page_index;
			m_field_list[(int)(4)].int32_value = this.total_page;
			// The slot receives the member list itself, so serialize_stream reads the current
			// items without a copy.
			m_field_list[(int)(5)].object_value = this.market_set;
			m_field_list[(int)(6)].int32_value = this.buy_times;
			m_field_list[(int)(7)].int32_value = this.search;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			IList _list = null;
			int index = 0;
			field = m_field_list[(int)(0)];
			this.type = field.int32_value;
			field = m_field_list[(int)(1)];
			this.main_type = field.int32_value;
			field = m_field_list[(int)(2)];
			this.sub_type = field.int32_value;
			field = m_field_list[(int)(3)];
			this.page_index = field.int32_value;
			field = m_field_list[(int)(4)];
			this.total_page = field.int32_value;
			field = m_field_list[(int)(5)];
			_list = field.object_value as IList;
			// Clearing the slot reference makes the next reset put market_set back into slot 5
			// instead of clearing another list.
			field.object_value = null;
			if(_list != null)
			{
				for(index = 0; index < _list.Count; ++index)
				{
					this.market_set.Add(_list[index] as ProtoMarketItem);
				}
				// The decoded list is emptied once its items are in market_set; with 4 decoded
				// items, market_set grows by 4 and _list ends at Count 0.
				_list.Clear();
			}
			field = m_field_list[(int)(6)];
			this.buy_times = field.int32_value;
			field = m_field_list[(int)(7)];
			this.search = field.int32_value;
		}
	}
	
}
