/*
 * Holds two lists of pooled objects bound to slots 0 and 1 with type code 108: sell_log of
 * ProtoThreeObj and sell_log2 of ProtoMarketItem. Each slot also records the element class name.
 * reset disposes every element and empties both lists. Serialize places the list references in the
 * slots. Deserialize moves whatever the reader left in each slot into the class's own lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//8 ;请求出售记录
	public class Proto50100509 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public List<ProtoThreeObj> sell_log=new List<ProtoThreeObj>();
		
		public List<ProtoMarketItem> sell_log2=new List<ProtoMarketItem>();
		
		
		public Proto50100509()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoThreeObj";
			// Each element is disposed before Clear, so it goes back through its own Dispose
			// instead of only being dropped from the list.
			if(this.sell_log!=null&&this.sell_log.Count>0)
			{
				for(int i=0;i<sell_log.Count;i++)
				{
					this.sell_log[i].Dispose();
				}
				this.sell_log.Clear();
			}
			// After Deserialize a slot's object_value is null, so this branch binds sell_log
			// again; otherwise the list already in the slot is emptied.
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.sell_log;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoMarketItem";
			if(this.sell_log2!=null&&this.sell_log2.Count>0)
			{
				for(int i=0;i<sell_log2.Count;i++)
				{
					this.sell_log2[i].Dispose();
				}
				this.sell_log2.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.sell_log2;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100509>("Proto50100509",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=this.sell_log;
			this.m_field_list[1].object_value=this.sell_log2;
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
			// The slot is cleared before copying, so the field no longer holds the reader's list
			// and the next reset rebinds sell_log. If no list is present, sell_log stays empty.
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.sell_log.Add(tempList[j] as ProtoThreeObj);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[1];
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.sell_log2.Add(tempList[j] as ProtoMarketItem);
				}
				tempList.Clear();
			}
		}
	}
}
