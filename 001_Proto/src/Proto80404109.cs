/*
 * Pooled message with seven slots: three int32 counters, a single ProtoPairObj cur_wheel in slot
 * 3, a ProtoPairObj list in slot 4 and two int32 ticks. Unlike the list, cur_wheel is one object
 * obtained from ProtoFactory. reset resets it in place, and Deserialize replaces it with the
 * decoded object after disposing the old one.
 */
using System;

namespace Proto 
{
	public class Proto80404109 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int used_times;
		public int free_times;
		public int total_times;
		/// <summary>
		/// Created from ProtoFactory when the instance is built, so the reset in the constructor
		/// calls cur_wheel.reset instead of creating one.
		/// </summary>
		public ProtoPairObj cur_wheel = ProtoFactory.Instance().
			create_instance("ProtoPairObj") as ProtoPairObj;
		public System.Collections.Generic.List<ProtoPairObj> wheel_record = new System.Collections.Generic.List<ProtoPairObj>();
		public int pause_tick;
		public int wave_end_tick;

		public Proto80404109()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			used_times = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			free_times = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			total_times = 0;
			
			field = m_field_list[3];

			// Code 8 pairs with a single object in object_value, while 108 below pairs with a
			// list.
			field.field_type = 8;
			field.field_type_name = "ProtoPairObj";

			if(cur_wheel != null)
			{
				cur_wheel.reset();
			}
			else
			{
				// A null cur_wheel, for example after Deserialize found no ProtoPairObj in slot 3,
				// is replaced by a new one from ProtoFactory.
				cur_wheel = ProtoFactory.Instance().
					create_instance("ProtoPairObj") as ProtoPairObj;
			}
			
			// Assigned unconditionally, unlike the list slots, because Deserialize nulls slot 3
			// after taking its object.
			field.object_value = cur_wheel;
			
			field = m_field_list[4];

			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";

			if(wheel_record != null && wheel_record.Count > 0)
			{
				for(int i = 0; i < wheel_record.Count; i++)
				{
					wheel_record[i].Dispose();
				}
				
				wheel_record.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = wheel_record;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[5];

			field.field_type = 1;
			field.int32_value = 0;
			pause_tick = 0;
			
			field = m_field_list[6];

			field.field_type = 1;
			field.int32_value = 0;
			wave_end_tick = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto80404109", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = used_times;
			m_field_list[1].int32_value = free_times;
			m_field_list[2].int32_value = total_times;
			m_field_list[3].object_value = cur_wheel;
			m_field_list[4].object_value = wheel_record;
			m_field_list[5].int32_value = pause_tick;
			m_field_list[6].int32_value = wave_end_tick;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];

			used_times = field.int32_value;
			
			field = m_field_list[1];

			free_times = field.int32_value;
			
			field = m_field_list[2];

			total_times = field.int32_value;
			
			field = m_field_list[3];

			if(cur_wheel != null)
			{
				// The old cur_wheel is disposed before being replaced, since the slot's object
				// becomes the new cur_wheel.
				cur_wheel.Dispose();
			}

			cur_wheel = field.object_value as ProtoPairObj;
			field.object_value = null;
			
			field = m_field_list[4];
			
			// Slot 4 is drained into wheel_record the same way as the other list slots: detach the
			// list, append each element after an as cast, then clear the detached list.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					wheel_record.Add(list[i] as ProtoPairObj);
				}
				
				list.Clear();
			}
			
			field = m_field_list[5];

			pause_tick = field.int32_value;
			
			field = m_field_list[6];

			wave_end_tick = field.int32_value;
		}
	}
}
