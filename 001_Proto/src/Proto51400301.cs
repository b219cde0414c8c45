/*
 * Carries a list of ProtoMailInfo in slot 0 and a 32-bit deposit_mail_amount in slot 1. The list
 * is lent to the slot by reference for serialize_stream. After unserialize_stream its decoded
 * items are moved into mail_list and the slot is cleared, while the integer is copied both ways.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51400301 : ProtoMessage,IDisposable,IObjectInPool
	{
		public List<ProtoMailInfo>	mail_list = new List<ProtoMailInfo>();
		public int	deposit_mail_amount;
		
		public Proto51400301()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			int index = 0;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoMailInfo";
			// mail_list owns its ProtoMailInfo entries, so each is disposed before the list is
			// emptied.
			if(this.mail_list != null && this.mail_list.Count > 0)
			{
				for(index = 0; index < this.mail_list.Count; ++index)
					{
						this.mail_list[index].Dispose();
					}
				this.mail_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.mail_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.deposit_mail_amount = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400301>("Proto51400301", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].object_value = this.mail_list;
			m_field_list[(int)(1)].int32_value = this.deposit_mail_amount;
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
			_list = field.object_value as IList;
			// Nulling the slot lets the next reset link mail_list back into slot 0.
			field.object_value = null;
			if(_list != null)
			{
				for(index = 0; index < _list.Count; ++index)
				{
					this.mail_list.Add(_list[index] as ProtoMailInfo);
				}
				// Once copied, the decoded list is emptied, so with 5 decoded mails mail_list
				// holds 5 and _list holds 0.
				_list.Clear();
			}
			field = m_field_list[(int)(1)];
			this.deposit_mail_amount = field.int32_value;
		}
	}
	
}
