/*
 * Carries activity_id in slot 0, a list of ProtoSlotInfo in slot 1 (type code 108) and one
 * ProtoThreeObj in slot 2 (type code 8). The two object slots record their element class names.
 * reset disposes the list elements and resets or recreates other_info. Deserialize copies the list
 * elements out and swaps other_info for the object the reader left in slot 2. Dispose recycles the
 * whole message through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//1 修炼活动槽格子信息
	public class Proto50102032 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int activity_id;
		
		public List<ProtoSlotInfo> slot_info=new List<ProtoSlotInfo>();
		
		/// <summary>
		/// The initializer runs before the constructor body, so the constructor's reset finds
		/// other_info already set and only resets it.
		/// </summary>
		public ProtoThreeObj other_info=ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		
		
		public Proto50102032()
		{
			this.m_field_size = 3;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.activity_id=0;
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoSlotInfo";
			if(this.slot_info!=null&&this.slot_info.Count>0)
			{
				for(int i=0;i<slot_info.Count;i++)
				{
					this.slot_info[i].Dispose();
				}
				this.slot_info.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.slot_info;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[2];
			tempInfo.field_type=8;
			tempInfo.field_type_name="ProtoThreeObj";
			// If other_info is null, for example when Deserialize found no ProtoThreeObj in slot
			// 2, a fresh factory instance replaces it. The slot is then pointed at that instance.
			if(this.other_info!=null)
			{
				this.other_info.reset();
			}else{	
				this.other_info=ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			tempInfo.object_value=this.other_info;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102032>("Proto50102032",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.activity_id;
			this.m_field_list[1].object_value=this.slot_info;
			this.m_field_list[2].object_value=this.other_info;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			
			this.activity_id = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.slot_info.Add(tempList[j] as ProtoSlotInfo);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[2];
			
			// The old other_info is disposed back to the pool before the slot's object takes its
			// place. The slot is then cleared so only this field holds that object.
			if(this.other_info!=null)
			{
				this.other_info.Dispose();
			}
			this.other_info = tempInfo.object_value as ProtoThreeObj;
			tempInfo.object_value=null;
		}
	}
}
