/*
 * Message with an int32 is_ok in slot 0, a repeated ProtoPairObj list in slot 1 and a single
 * nested ProtoPairObj debris in slot 2. Serialize rebinds the slots to these fields before
 * serialize_stream. Deserialize resets, runs unserialize_stream, then moves the decoded list items
 * into reward_list and takes the decoded debris.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51403012 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int is_ok = 0;
		public List<ProtoPairObj> reward_list = new List<ProtoPairObj>();
		public ProtoPairObj debris = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		
		public Proto51403012()
			:base()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			is_ok = 0;
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// Previous ProtoPairObj entries are each disposed before the list is cleared; a null
			// or empty list skips this.
			if (reward_list != null && reward_list.Count > 0)
			{
				for (int i = 0; i < reward_list.Count; i++)
				{
					reward_list[i].Dispose();
				}
				reward_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = reward_list;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[2];
			field.field_type = ProtoMessage.DataType.PB_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// debris is reset and reused, or fetched from ProtoFactory when null, and slot 2 then
			// refers to it.
			if (debris != null)
			{
				debris.reset();
			}
			else
			{
				debris = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			field.object_value = debris;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403012", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_ok;
			m_field_list[1].object_value = reward_list;
			m_field_list[2].object_value = debris;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			is_ok = field.int32_value;
			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					reward_list.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
			field = m_field_list[2];
			// The debris kept by reset is disposed before being replaced with the slot's decoded
			// object, which is null if that object is not a ProtoPairObj.
			if (debris != null)
			{
				debris.Dispose();
			}
			debris = field.object_value as ProtoPairObj;
			field.object_value = null;
		}
	}
}
