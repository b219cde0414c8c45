/*
 * Carries five 32-bit integers, each bound to one slot of the inherited field list by a fixed
 * index from 0 to 4. The constructor sizes and builds that list, then zeroes it. Serialize copies
 * members into slots and calls serialize_stream, while Deserialize zeroes, calls
 * unserialize_stream and copies slots back to members.
 */
using System;

namespace Proto
{
	public class Proto10100501 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	main_type;
		public int	sub_type;
		public int	page_index;
		public int	sort;
		public int	type;
		
		public Proto10100501()
		{
			// Set before init_fields, since reset right after reaches slot 4 and needs at least
			// five slots.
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
			this.main_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.sub_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.page_index = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.sort = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100501>("Proto10100501", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each index must match the one reset and Deserialize use for the same member;
			// swapping 2 and 3 here would send sort in the page_index slot.
			m_field_list[(int)(0)].int32_value = this.main_type;
			m_field_list[(int)(1)].int32_value = this.sub_type;
			m_field_list[(int)(2)].int32_value = this.page_index;
			m_field_list[(int)(3)].int32_value = this.sort;
			m_field_list[(int)(4)].int32_value = this.type;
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
			field = m_field_list[(int)(0)];
			this.main_type = field.int32_value;
			field = m_field_list[(int)(1)];
			this.sub_type = field.int32_value;
			field = m_field_list[(int)(2)];
			this.page_index = field.int32_value;
			field = m_field_list[(int)(3)];
			this.sort = field.int32_value;
			field = m_field_list[(int)(4)];
			this.type = field.int32_value;
		}
	}
	
}
