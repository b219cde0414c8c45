/*
 * Message with a repeated int32 reward_id in slot 0, a single nested OccupyInfo in slot 1 and a
 * repeated OccupyInfo list in slot 2. Serialize rebinds the three slots to these fields before
 * serialize_stream. Deserialize resets and runs unserialize_stream, then takes the decoded int
 * list whole, swaps in the decoded nested message and copies the repeated messages item by item.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80405019 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<int> reward_id = new List<int>();
		public OccupyInfo royal_occupy_info = ProtoFactory.Instance().create_instance("OccupyInfo") as OccupyInfo;
		public List<OccupyInfo> wc_occupy_info = new List<OccupyInfo>();
		
		public Proto80405019()
			:base()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT32;
			reward_id.Clear();
			if (field.object_value == null)
			{
				field.object_value = reward_id;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_MESSAGE;
			field.field_type_name = "OccupyInfo";
			// The existing nested OccupyInfo is reset and reused, or fetched from ProtoFactory
			// when null, and slot 1 then points at it.
			if (royal_occupy_info != null)
			{
				royal_occupy_info.reset();
			}
			else
			{
				royal_occupy_info = ProtoFactory.Instance().create_instance("OccupyInfo") as OccupyInfo;
			}
			field.object_value = royal_occupy_info;
			field = m_field_list[2];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_MESSAGE;
			field.field_type_name = "OccupyInfo";
			// Old OccupyInfo entries are each disposed before wc_occupy_info is cleared.
			if (wc_occupy_info != null && wc_occupy_info.Count > 0)
			{
				for (int i = 0; i < wc_occupy_info.Count; i++)
				{
					wc_occupy_info[i].Dispose();
				}
				wc_occupy_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = wc_occupy_info;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80405019", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = reward_id;
			m_field_list[1].object_value = royal_occupy_info;
			m_field_list[2].object_value = wc_occupy_info;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			reward_id = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[1];
			// The instance that reset kept is disposed and replaced by the object decoded into
			// slot 1, which is null if that object is not an OccupyInfo.
			if (royal_occupy_info != null)
			{
				royal_occupy_info.Dispose();
			}
			royal_occupy_info = field.object_value as OccupyInfo;
			field.object_value = null;
			field = m_field_list[2];
			// Decoded items are appended to the emptied wc_occupy_info, and the decoded list is
			// cleared so that only the message keeps them.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					wc_occupy_info.Add(list[i] as OccupyInfo);
				}
				list.Clear();
			}
		}
	}
}
