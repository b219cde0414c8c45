/*
 * Carries three strings, two 32-bit integers and a list of MailAttach objects in six slots of the
 * inherited field list. Strings and integers are copied by value. The attachment list is handed to
 * the slot by reference in Serialize and rebuilt in Deserialize by moving each decoded element
 * into attach_list. Because reset disposes every attachment it holds, attach_list owns its
 * elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto11400307 : ProtoMessage,IDisposable,IObjectInPool
	{
		public string	receiver_name = "";
		public string	mail_title = "";
		public string	mail_content = "";
		public int	mail_gold;
		public int	mail_copper;
		public List<MailAttach>	attach_list = new List<MailAttach>();
		
		public Proto11400307()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			int index = 0;
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			this.receiver_name = "";
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			this.mail_title = "";
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			this.mail_content = "";
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.mail_gold = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.mail_copper = 0;
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "MailAttach";
			// Each attachment is disposed before the list is cleared, so a list of 3 attachments
			// gets 3 Dispose calls, then Count drops to 0.
			if(this.attach_list != null && this.attach_list.Count > 0)
			{
				for(index = 0; index < this.attach_list.Count; ++index)
					{
						this.attach_list[index].Dispose();
					}
				this.attach_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.attach_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400307>("Proto11400307", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].string_value = this.receiver_name;
			m_field_list[(int)(1)].string_value = this.mail_title;
			m_field_list[(int)(2)].string_value = this.mail_content;
			m_field_list[(int)(3)].int32_value = this.mail_gold;
			m_field_list[(int)(4)].int32_value = this.mail_copper;
			m_field_list[(int)(5)].object_value = this.attach_list;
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
			this.receiver_name = field.string_value;
			field = m_field_list[(int)(1)];
			this.mail_title = field.string_value;
			field = m_field_list[(int)(2)];
			this.mail_content = field.string_value;
			field = m_field_list[(int)(3)];
			this.mail_gold = field.int32_value;
			field = m_field_list[(int)(4)];
			this.mail_copper = field.int32_value;
			field = m_field_list[(int)(5)];
			_list = field.object_value as IList;
			// Nulling the slot detaches the decoded list so the next reset links attach_list into
			// the slot again instead of clearing this one.
			field.object_value = null;
			if(_list != null)
			{
				for(index = 0; index < _list.Count; ++index)
				{
					// The as cast yields null for an element that is not a MailAttach, and that
					// null is still added.
					this.attach_list.Add(_list[index] as MailAttach);
				}
				// After copying, the decoded list is emptied so the elements are reached here only
				// through attach_list.
				_list.Clear();
			}
		}
	}
	
}
