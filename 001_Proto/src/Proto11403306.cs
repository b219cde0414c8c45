/*
 * Pooled message with three int32 fields in slots 0 to 2 and a list of ProtoPairObj in slot 3. The
 * int fields move by value between members and slots. The list is passed by reference on write. On
 * read it is drained from the slot into cost_list, which then holds the items until the next reset
 * disposes them.
 */
using System;

namespace Proto 
{
	public class Proto11403306 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int item_id;
		public int cost_item_id;
		public int cost_item_index;
		public System.Collections.Generic.List<ProtoPairObj> cost_list = new System.Collections.Generic.List<ProtoPairObj>();

		public Proto11403306()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			cost_item_id = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			cost_item_index = 0;
			
			field = m_field_list[3];

			// Code 108 with an element type name goes with a list value in object_value, unlike
			// the int32 slots above.
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";

			if(cost_list != null && cost_list.Count > 0)
			{
				for(int i = 0; i < cost_list.Count; i++)
				{
					cost_list[i].Dispose();
				}
				
				cost_list.Clear();
			}
			
			// After Deserialize has nulled the slot, this rebinds cost_list; otherwise the list
			// already held there is emptied.
			if(field.object_value == null)
			{
				field.object_value = cost_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto11403306", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = cost_item_id;
			m_field_list[2].int32_value = cost_item_index;
			m_field_list[3].object_value = cost_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];

			item_id = field.int32_value;
			
			field = m_field_list[1];

			cost_item_id = field.int32_value;
			
			field = m_field_list[2];

			cost_item_index = field.int32_value;
			
			field = m_field_list[3];
			
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					// The as cast turns an element that is not a ProtoPairObj into null.
					cost_list.Add(list[i] as ProtoPairObj);
				}
				
				list.Clear();
			}
		}
	}
}
