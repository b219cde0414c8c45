/*
 * Carries one list of ProtoActivityInfo objects in slot 0. reset disposes and clears the current
 * entries and links an empty slot to activity_info; Serialize hands the list to the slot before
 * writing; Deserialize resets, reads, then moves the objects found in the slot into activity_info.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	//通知客户端活动统一推送信息
	public class Proto81401201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoActivityInfo> activity_info = new List<ProtoActivityInfo>();
		public Proto81401201() : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 108;
			__field.field_type_name = "ProtoActivityInfo";
			// Entries are disposed before Clear since activity_info owns them; a null or empty
			// list skips this step.
			if(activity_info != null && activity_info.Count > 0 )
			{
				for(int i=0;i<activity_info.Count;i++)
				{
					activity_info[i].Dispose();
				}
				activity_info.Clear();
			}
			if(__field.object_value == null)
			{
				__field.object_value = activity_info;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401201>("Proto81401201",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = activity_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			System.Collections.IList list = null;
			__field = m_field_list[0];
			// The read list is detached, copied into activity_info element by element, then
			// emptied, so the objects are no longer held by the read list.
			list = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;i++)
				{
					activity_info.Add(list[i] as ProtoActivityInfo);
				}
				list.Clear();
			}
		}
	}
}
