/*
 * Carries thirteen values in thirteen slots of the inherited field list: a 64-bit id, 32-bit
 * integers, three strings, a list of ProtoItem and a double. Serialize copies each member into its
 * slot, passing goods_list by reference, before serialize_stream. Deserialize resets, runs
 * unserialize_stream, copies scalars and strings back, and moves decoded ProtoItem objects into
 * goods_list. The slot order is fixed and shared by reset, Serialize and Deserialize, so a new
 * member needs matching lines in all three plus a larger m_field_size.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51400302 : ProtoMessage,IDisposable,IObjectInPool
	{
		public long	mail_id;
		public int	mail_type;
		public string	role_name = "";
		public string	mail_title = "";
		public string	mail_content = "";
		public int	gold;
		public int	coupon;
		public int	copper;
		public int	bind_copper;
		public List<ProtoItem>	goods_list = new List<ProtoItem>();
		public int	left_minute;
		public int	sender_vip;
		public double	exp;
		
		public Proto51400302()
		{
			// The highest index used is 12 (exp), so 13 slots are needed; the list sits at 9,
			// which puts left_minute at 10 and sender_vip at 11.
			m_field_size = 13;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			int index = 0;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.mail_id = 0L;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.mail_type = 0;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			this.role_name = "";
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			this.mail_title = "";
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			this.mail_content = "";
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			this.gold = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			this.coupon = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			this.copper = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			this.bind_copper = 0;
			field = m_field_list[9];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// goods_list owns its ProtoItem elements: each is disposed before the list is cleared,
			// so 3 items mean 3 Dispose calls and Count 0 afterwards.
			if(this.goods_list != null && this.goods_list.Count > 0)
			{
				for(index = 0; index < this.goods_list.Count; ++index)
					{
						this.goods_list[index].Dispose();
					}
				this.goods_list.Clear();
			}
			// If slot 9 is empty it gets goods_list itself; otherwise the list already there is
			// cleared and kept.
			if(field.object_value == null)
			{
				field.object_value = this.goods_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			this.left_minute = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			this.sender_vip = 0;
			field = m_field_list[12];
			// exp is the only floating-point member and uses the double_value of slot 12 rather
			// than an integer value.
			field.field_type = 6;
			field.double_value = 0;
			this.exp = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400302>("Proto51400302", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int64_value = this.mail_id;
			m_field_list[(int)(1)].int32_value = this.mail_type;
			m_field_list[(int)(2)].string_value = this.role_name;
			m_field_list[(int)(3)].string_value = this.mail_title;
			m_field_list[(int)(4)].string_value = this.mail_content;
			m_field_list[(int)(5)].int32_value = this.gold;
			m_field_list[(int)(6)].int32_value = this.coupon;
			m_field_list[(int)(7)].int32_value = this.copper;
			m_field_list[(int)(8)].int32_value = this.bind_copper;
			// goods_list is passed by reference, so serialize_stream sees the live items rather
			// than a copy.
			m_field_list[(int)(9)].object_value = this.goods_list;
			m_field_list[(int)(10)].int32_value = this.left_minute;
			m_field_list[(int)(11)].int32_value = this.sender_vip;
			m_field_list[(int)(12)].double_value = this.exp;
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
			this.mail_id = field.int64_value;
			field = m_field_list[(int)(1)];
			this.mail_type = field.int32_value;
			field = m_field_list[(int)(2)];
			this.role_name = field.string_value;
			field = m_field_list[(int)(3)];
			this.mail_title = field.string_value;
			field = m_field_list[(int)(4)];
			this.mail_content = field.string_value;
			field = m_field_list[(int)(5)];
			this.gold = field.int32_value;
			field = m_field_list[(int)(6)];
			this.coupon = field.int32_value;
			field = m_field_list[(int)(7)];
			this.copper = field.int32_value;
			field = m_field_list[(int)(8)];
			this.bind_copper = field.int32_value;
			field = m_field_list[(int)(9)];
			_list = field.object_value as IList;
			// Nulling slot 9 means the next reset links goods_list back into the slot rather than
			// clearing the decoded list through it.
			field.object_value = null;
			if(_list != null)
			{
				for(index = 0; index < _list.Count; ++index)
				{
					this.goods_list.Add(_list[index] as ProtoItem);
				}
				_list.Clear();
			}
			field = m_field_list[(int)(10)];
			this.left_minute = field.int32_value;
			field = m_field_list[(int)(11)];
			this.sender_vip = field.int32_value;
			field = m_field_list[(int)(12)];
			this.exp = field.double_value;
		}
	}
	
}
