/*
 * Carries a list of ProtoItem in slot 0 (type code 108) and one ProtoThreeObj in slot 1 (type code
 * 8). reset disposes and clears the list, then resets other_info or creates it from ProtoFactory.
 * Serialize binds both references to their slots. Deserialize moves the reader's list elements
 * into item_list and takes slot 1's object as the new other_info.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//7 获取辅助信息
	public class Proto50102034 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public List<ProtoItem> item_list=new List<ProtoItem>();
		
		public ProtoThreeObj other_info=ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		
		
		public Proto50102034()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoItem";
			if(this.item_list!=null&&this.item_list.Count>0)
			{
				for(int i=0;i<item_list.Count;i++)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.item_list;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=8;
			tempInfo.field_type_name="ProtoThreeObj";
			// Resetting the existing object keeps the same instance bound to slot 1. A new one is
			// created only when the field is null.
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
			ProtoFactory.Instance().recycle_instance<Proto50102034>("Proto50102034",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=this.item_list;
			this.m_field_list[1].object_value=this.other_info;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.item_list.Add(tempList[j] as ProtoItem);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[1];
			
			// The current other_info goes back to the pool first; the object the reader left in
			// slot 1 then becomes the field's value and the slot is cleared.
			if(this.other_info!=null)
			{
				this.other_info.Dispose();
			}
			this.other_info = tempInfo.object_value as ProtoThreeObj;
			tempInfo.object_value=null;
		}
	}
}
