/*
 * Pooled message with five slots: a ProtoSoulInfo list in slot 0, two int32 counts in slots 1 and
 * 2, a ProtoPairDouble list in slot 3 and auto_decomp_status in slot 4. reset disposes list items
 * and rebinds the lists. Serialize copies members into slots and writes. Deserialize resets,
 * reads, copies the ints back and drains each decoded list into groove_list and attr_prop.
 */
using System;

namespace Proto 
{
	public class Proto51403301 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public System.Collections.Generic.List<ProtoSoulInfo> groove_list = new System.Collections.Generic.List<ProtoSoulInfo>();
		public int soul_stone;
		public int soul_dust;
		public System.Collections.Generic.List<ProtoPairDouble> attr_prop = new System.Collections.Generic.List<ProtoPairDouble>();
		public int auto_decomp_status;

		public Proto51403301()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 108;
			field.field_type_name = "ProtoSoulInfo";

			// Held ProtoSoulInfo items get Dispose before the list is emptied, so none carry over
			// into the next use.
			if(groove_list != null && groove_list.Count > 0)
			{
				for(int i = 0; i < groove_list.Count; i++)
				{
					groove_list[i].Dispose();
				}
				
				groove_list.Clear();
			}
			
			// Null here means Deserialize already took the slot's list, so groove_list is bound
			// in; otherwise the slot's current list is emptied.
			if(field.object_value == null)
			{
				field.object_value = groove_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			soul_stone = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			soul_dust = 0;
			
			field = m_field_list[3];

			field.field_type = 108;
			field.field_type_name = "ProtoPairDouble";

			if(attr_prop != null && attr_prop.Count > 0)
			{
				for(int i = 0; i < attr_prop.Count; i++)
				{
					attr_prop[i].Dispose();
				}
				
				attr_prop.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = attr_prop;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[4];

			field.field_type = 1;
			field.int32_value = 0;
			auto_decomp_status = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto51403301", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			// Slots mix kinds: lists go in by reference through object_value, ints by value
			// through int32_value.
			m_field_list[0].object_value = groove_list;
			m_field_list[1].int32_value = soul_stone;
			m_field_list[2].int32_value = soul_dust;
			m_field_list[3].object_value = attr_prop;
			m_field_list[4].int32_value = auto_decomp_status;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList list = null;
			System.Collections.IList list2 = null;
			
			field = m_field_list[0];
			
			// The slot's list is taken and the slot nulled. Its elements are appended to
			// groove_list after an as cast, and the taken list is then cleared.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					groove_list.Add(list[i] as ProtoSoulInfo);
				}
				
				list.Clear();
			}
			
			field = m_field_list[1];

			soul_stone = field.int32_value;
			
			field = m_field_list[2];

			soul_dust = field.int32_value;
			
			field = m_field_list[3];
			
			// list2 handles slot 3 the same way for attr_prop.
			list2 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list2 != null)
			{
				for(int i = 0; i < list2.Count; i++)
				{
					attr_prop.Add(list2[i] as ProtoPairDouble);
				}
				
				list2.Clear();
			}
			
			field = m_field_list[4];

			auto_decomp_status = field.int32_value;
		}
	}
}
