/*
 * Carries an int32 slot_id in slot 0 and a list of ProtoSlotInfo in slot 1 with type code 108.
 * reset zeroes the id and disposes every list element. Serialize copies both values into the
 * slots. Deserialize copies the reader's list elements into slot_info and then clears the reader's
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//SLOT_LIST:50102041;查询后台有奖格子信息
	public class Proto50102041 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int slot_id;
		
		public List<ProtoSlotInfo> slot_info=new List<ProtoSlotInfo>();
		
		
		public Proto50102041()
		{
			this.m_field_size = 2;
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
			this.slot_id=0;
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoSlotInfo";
			// Elements go back through Dispose before Clear. If the slot was left null by the
			// previous Deserialize, it is then rebound to slot_info.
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
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102041>("Proto50102041",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.slot_id;
			this.m_field_list[1].object_value=this.slot_info;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			
			this.slot_id = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			// Setting the slot to null means the next reset takes the null branch and rebinds
			// slot_info. With no list in the slot, slot_info stays empty after reset.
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
		}
	}
}
