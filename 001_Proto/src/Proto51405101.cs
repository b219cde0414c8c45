/*
 * Pooled message with six slots: four int32 values in slots 0 to 3, a ProtoAttr list in slot 4 and
 * progress_max in slot 5. The ints move by value between members and slots. total_prop_list is
 * passed by reference when writing and, when reading, filled from the list the stream leaves in
 * slot 4.
 */
using System;

namespace Proto 
{
	public class Proto51405101 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int level;
		public int progress;
		public int cur_model_id;
		public int force;
		public System.Collections.Generic.List<ProtoAttr> total_prop_list = new System.Collections.Generic.List<ProtoAttr>();
		public int progress_max;

		public Proto51405101()
		{
			// Six slots, indexes 0 to 5, one per member; progress_max sits after the list in slot
			// 5.
			m_field_size = 6;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			progress = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			cur_model_id = 0;
			
			field = m_field_list[3];

			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
			
			field = m_field_list[4];

			field.field_type = 108;
			field.field_type_name = "ProtoAttr";

			// ProtoAttr items still held from a previous use are disposed before the list is
			// cleared.
			if(total_prop_list != null && total_prop_list.Count > 0)
			{
				for(int i = 0; i < total_prop_list.Count; i++)
				{
					total_prop_list[i].Dispose();
				}
				
				total_prop_list.Clear();
			}
			
			// Rebinds total_prop_list after Deserialize nulled the slot; otherwise empties the
			// list already bound there.
			if(field.object_value == null)
			{
				field.object_value = total_prop_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[5];

			field.field_type = 1;
			field.int32_value = 0;
			progress_max = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto51405101", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = level;
			m_field_list[1].int32_value = progress;
			m_field_list[2].int32_value = cur_model_id;
			m_field_list[3].int32_value = force;
			m_field_list[4].object_value = total_prop_list;
			m_field_list[5].int32_value = progress_max;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];

			level = field.int32_value;
			
			field = m_field_list[1];

			progress = field.int32_value;
			
			field = m_field_list[2];

			cur_model_id = field.int32_value;
			
			field = m_field_list[3];

			force = field.int32_value;
			
			field = m_field_list[4];
			
			// The decoded list is detached from slot 4, its items are appended to total_prop_list
			// through an as cast, and the detached list is cleared. A stream with three attributes
			// leaves three items in total_prop_list.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					total_prop_list.Add(list[i] as ProtoAttr);
				}
				
				list.Clear();
			}
			
			field = m_field_list[5];

			progress_max = field.int32_value;
		}
	}
}
