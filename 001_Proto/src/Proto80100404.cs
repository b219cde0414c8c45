/*
 * Pooled message whose slot 0 carries ProtoFBReadyInfo children, which ready_info owns. reset
 * disposes them, Serialize lends the list by reference, and Deserialize moves the decoded children
 * in and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto80100404:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<Proto.ProtoFBReadyInfo> ready_info = new List<Proto.ProtoFBReadyInfo>();//玩家准备状态列表 
		
		public Proto80100404()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFBReadyInfo";
				
			if(this.ready_info!=null&&this.ready_info.Count>0)
			{
				for(int i=0;i<this.ready_info.Count;i++)
				{
					this.ready_info[i].Dispose();
				}
				ready_info.Clear();
			}
			// The slot is null after Deserialize, so ready_info is re-attached; otherwise the
			// slot's list is emptied, and after construction or Serialize that list is ready_info
			// itself.
			if(field.object_value == null)
			field.object_value = this.ready_info;
			else
			((IList)field.object_value).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100404>("Proto80100404", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = ready_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			IList field_value_list = null;
			field = m_field_list[0];
			field_value_list = field.object_value as IList;
			field.object_value = null;

			// Entries are appended to the existing ready_info instance and the decoded list is
			// emptied. With ready_info cleared by reset, 4 decoded entries end as ready_info.Count
			// 4.
			if ( field_value_list != null )
			{
				for( int i=0;i<field_value_list.Count;i++)
				{
					ready_info.Add(field_value_list[i] as Proto.ProtoFBReadyInfo);
				}
				field_value_list.Clear();
			}
		}
	}
 }
