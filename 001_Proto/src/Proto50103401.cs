/*
 * Pooled message with eleven slots: three int32 values, a long time_tick, four lists of
 * ProtoThreeObj, a description string and two lists of ProtoItem. reset clears each scalar and,
 * for each list, disposes its items and binds the list into its slot. Serialize copies every
 * member into its slot before writing. Deserialize resets, reads, copies the scalars back and
 * drains each decoded list into the matching member list. The slot order 0 to 10 is fixed and
 * shared by all three methods.
 */
using System;

namespace Proto 
{
	public class Proto50103401 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int lucky_value;
		public int max_lucky_value;
		public int add_luck_value;
		public long time_tick;
		public System.Collections.Generic.List<ProtoThreeObj> ordinary_rewards = new System.Collections.Generic.List<ProtoThreeObj>();
		public System.Collections.Generic.List<ProtoThreeObj> special_rewards = new System.Collections.Generic.List<ProtoThreeObj>();
		public System.Collections.Generic.List<ProtoThreeObj> rewards_info = new System.Collections.Generic.List<ProtoThreeObj>();
		public System.Collections.Generic.List<ProtoThreeObj> need_item = new System.Collections.Generic.List<ProtoThreeObj>();
		public string description = "";
		public System.Collections.Generic.List<ProtoItem> new_ordinary_rewards = new System.Collections.Generic.List<ProtoItem>();
		public System.Collections.Generic.List<ProtoItem> new_special_rewards = new System.Collections.Generic.List<ProtoItem>();

		public Proto50103401()
		{
			// Eleven slots, indexes 0 to 10, one per public member in declaration order.
			m_field_size = 11;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 1;
			field.int32_value = 0;
			lucky_value = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			max_lucky_value = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			add_luck_value = 0;
			
			field = m_field_list[3];

			// Code 2 pairs with int64_value, the only 64-bit slot in this message.
			field.field_type = 2;
			field.int64_value = 0;
			time_tick = 0;
			
			field = m_field_list[4];

			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";

			// Items from the last use are disposed before clearing, so a recycled instance starts
			// with an empty list.
			if(ordinary_rewards != null && ordinary_rewards.Count > 0)
			{
				for(int i = 0; i < ordinary_rewards.Count; i++)
				{
					ordinary_rewards[i].Dispose();
				}
				
				ordinary_rewards.Clear();
			}
			
			// The slot is null after Deserialize took its list, so the member list is bound here;
			// otherwise the list the slot already holds is emptied.
			if(field.object_value == null)
			{
				field.object_value = ordinary_rewards;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[5];

			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";

			if(special_rewards != null && special_rewards.Count > 0)
			{
				for(int i = 0; i < special_rewards.Count; i++)
				{
					special_rewards[i].Dispose();
				}
				
				special_rewards.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = special_rewards;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[6];

			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";

			if(rewards_info != null && rewards_info.Count > 0)
			{
				for(int i = 0; i < rewards_info.Count; i++)
				{
					rewards_info[i].Dispose();
				}
				
				rewards_info.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = rewards_info;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[7];

			field.field_type = 108;
			field.field_type_name = "ProtoThreeObj";

			if(need_item != null && need_item.Count > 0)
			{
				for(int i = 0; i < need_item.Count; i++)
				{
					need_item[i].Dispose();
				}
				
				need_item.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = need_item;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[8];

			// Code 7 pairs with string_value, and the empty string matches the member default.
			field.field_type = 7;
			field.string_value = "";
			description = "";
			
			field = m_field_list[9];

			field.field_type = 108;
			// Slots 9 and 10 hold ProtoItem lists, unlike the ProtoThreeObj lists in slots 4 to 7.
			field.field_type_name = "ProtoItem";

			if(new_ordinary_rewards != null && new_ordinary_rewards.Count > 0)
			{
				for(int i = 0; i < new_ordinary_rewards.Count; i++)
				{
					new_ordinary_rewards[i].Dispose();
				}
				
				new_ordinary_rewards.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = new_ordinary_rewards;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[10];

			field.field_type = 108;
			field.field_type_name = "ProtoItem";

			if(new_special_rewards != null && new_special_rewards.Count > 0)
			{
				for(int i = 0; i < new_special_rewards.Count; i++)
				{
					new_special_rewards[i].Dispose();
				}
				
				new_special_rewards.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = new_special_rewards;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto50103401", this);
		}
		
		/// <summary>
		/// Lists are handed over by reference and scalars by value, and all eleven copies happen
		/// before serialize_stream writes.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = lucky_value;
			m_field_list[1].int32_value = max_lucky_value;
			m_field_list[2].int32_value = add_luck_value;
			m_field_list[3].int64_value = time_tick;
			m_field_list[4].object_value = ordinary_rewards;
			m_field_list[5].object_value = special_rewards;
			m_field_list[6].object_value = rewards_info;
			m_field_list[7].object_value = need_item;
			m_field_list[8].string_value = description;
			m_field_list[9].object_value = new_ordinary_rewards;
			m_field_list[10].object_value = new_special_rewards;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset disposes the items of every member list and zeros the scalars, so the decoded
			// message does not append to content from a previous use.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			// One local per list slot: list for slot 4, through list6 for slot 10.
			System.Collections.IList list = null;
			System.Collections.IList list2 = null;
			System.Collections.IList list3 = null;
			System.Collections.IList list4 = null;
			System.Collections.IList list5 = null;
			System.Collections.IList list6 = null;
			
			field = m_field_list[0];

			lucky_value = field.int32_value;
			
			field = m_field_list[1];

			max_lucky_value = field.int32_value;
			
			field = m_field_list[2];

			add_luck_value = field.int32_value;
			
			field = m_field_list[3];

			time_tick = field.int64_value;
			
			field = m_field_list[4];
			
			// The decoded list is taken out of the slot and the slot nulled, so the next reset
			// rebinds ordinary_rewards there. Each element is appended after an as cast, and the
			// taken list is then cleared. For a stream with two rewards, ordinary_rewards ends
			// with those two items and the taken list ends empty.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					// Appending is enough because reset emptied ordinary_rewards; without that
					// reset, old and new items would mix.
					ordinary_rewards.Add(list[i] as ProtoThreeObj);
				}
				
				list.Clear();
			}
			
			field = m_field_list[5];
			
			list2 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list2 != null)
			{
				for(int i = 0; i < list2.Count; i++)
				{
					// Same pattern for special_rewards from slot 5. list2 is a separate local, so
					// each slot's list is handled on its own.
					special_rewards.Add(list2[i] as ProtoThreeObj);
				}
				
				list2.Clear();
			}
			
			field = m_field_list[6];
			
			list3 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list3 != null)
			{
				for(int i = 0; i < list3.Count; i++)
				{
					rewards_info.Add(list3[i] as ProtoThreeObj);
				}
				
				list3.Clear();
			}
			
			field = m_field_list[7];
			
			list4 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list4 != null)
			{
				for(int i = 0; i < list4.Count; i++)
				{
					need_item.Add(list4[i] as ProtoThreeObj);
				}
				
				list4.Clear();
			}
			
			field = m_field_list[8];

			// description takes the string left in slot 8, which is the empty string from reset if
			// the read did not change it.
			description = field.string_value;
			
			field = m_field_list[9];
			
			list5 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list5 != null)
			{
				for(int i = 0; i < list5.Count; i++)
				{
					new_ordinary_rewards.Add(list5[i] as ProtoItem);
				}
				
				list5.Clear();
			}
			
			field = m_field_list[10];
			
			// Same drain as slot 4, with the as cast to ProtoItem.
			list6 = field.object_value as System.Collections.IList;
			field.object_value = null;
			
			if(list6 != null)
			{
				for(int i = 0; i < list6.Count; i++)
				{
					new_special_rewards.Add(list6[i] as ProtoItem);
				}
				
				list6.Clear();
			}
		}
	}
}
