/*
 * Message with a repeated ProtoRuneInfo list in slot 0, followed by three int32 values rune_exp,
 * rune_debris and transfer_num in slots 1 to 3. Serialize points slot 0 at rune_list and copies
 * the integers before serialize_stream. Deserialize resets, runs unserialize_stream, then moves
 * the decoded runes into rune_list and reads the integers back.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51403013 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<ProtoRuneInfo> rune_list = new List<ProtoRuneInfo>();
		public int rune_exp = 0;
		public int rune_debris = 0;
		public int transfer_num = 0;
		
		public Proto51403013()
			:base()
		{
			m_field_size = 4;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoRuneInfo";
			// Runes from the previous use are each disposed before rune_list is cleared.
			if (rune_list != null && rune_list.Count > 0)
			{
				for (int i = 0; i < rune_list.Count; i++)
				{
					rune_list[i].Dispose();
				}
				rune_list.Clear();
			}
			// A null slot is bound to rune_list; an occupied slot is cleared in place instead.
			if (field.object_value == null)
			{
				field.object_value = rune_list;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			rune_exp = 0;
			field = m_field_list[2];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			rune_debris = 0;
			field = m_field_list[3];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			transfer_num = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403013", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rune_list;
			m_field_list[1].int32_value = rune_exp;
			m_field_list[2].int32_value = rune_debris;
			m_field_list[3].int32_value = transfer_num;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// Slot 0's decoded list is detached and its items are appended one by one to the
			// freshly emptied rune_list; items that are not ProtoRuneInfo become null. Clearing
			// the decoded list afterward drops its references to them.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					rune_list.Add(list[i] as ProtoRuneInfo);
				}
				list.Clear();
			}
			field = m_field_list[1];
			rune_exp = field.int32_value;
			field = m_field_list[2];
			rune_debris = field.int32_value;
			field = m_field_list[3];
			transfer_num = field.int32_value;
		}
	}
}
