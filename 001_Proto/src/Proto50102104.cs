/*
 * Carries four int32 counters in slots 0 to 3, one ProtoPlayerCheer in slot 4, and two lists in
 * slots 5 and 6: ProtoPlayerCheer entries and ProtoCheerRecord entries. The single object uses
 * type code 8; the lists use code 108. All three record their element class names. reset zeroes
 * the counters, resets or recreates my_cheer, and disposes and clears both lists. Serialize binds
 * every value to its slot. Deserialize copies the counters, adopts slot 4's object as my_cheer and
 * moves each reader list's elements into the matching field list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//4 返回助威信息
	public class Proto50102104 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int cheer;
		
		public int encourage;
		
		public int be_cheer;
		
		public int be_encourage;
		
		/// <summary>
		/// Created before the constructor body runs, so the constructor's reset finds it set and
		/// resets it rather than creating a second one.
		/// </summary>
		public ProtoPlayerCheer my_cheer=ProtoFactory.Instance().create_instance("ProtoPlayerCheer") as ProtoPlayerCheer;
		
		public List<ProtoPlayerCheer> player_info=new List<ProtoPlayerCheer>();
		
		public List<ProtoCheerRecord> cheer_record=new List<ProtoCheerRecord>();
		
		
		public Proto50102104()
		{
			// Seven slots: indices 0 to 3 hold ints, 4 the single object, and 5 and 6 the lists.
			this.m_field_size = 7;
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
			this.cheer=0;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.encourage=0;
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.be_cheer=0;
			
			tempInfo = this.m_field_list[3];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.be_encourage=0;
			
			tempInfo = this.m_field_list[4];
			tempInfo.field_type=8;
			// The same class name, ProtoPlayerCheer, appears here with code 8 for one object and
			// in slot 5 with code 108 for a list. The type code, not the name, tells the two
			// apart.
			tempInfo.field_type_name="ProtoPlayerCheer";
			if(this.my_cheer!=null)
			{
				this.my_cheer.reset();
			}else{	
				this.my_cheer=ProtoFactory.Instance().create_instance("ProtoPlayerCheer") as ProtoPlayerCheer;
			}
			tempInfo.object_value=this.my_cheer;
			
			tempInfo = this.m_field_list[5];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoPlayerCheer";
			// Each element is disposed before Clear. The slot is rebound to player_info only when
			// a previous Deserialize left it null.
			if(this.player_info!=null&&this.player_info.Count>0)
			{
				for(int i=0;i<player_info.Count;i++)
				{
					this.player_info[i].Dispose();
				}
				this.player_info.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.player_info;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[6];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoCheerRecord";
			if(this.cheer_record!=null&&this.cheer_record.Count>0)
			{
				for(int i=0;i<cheer_record.Count;i++)
				{
					this.cheer_record[i].Dispose();
				}
				this.cheer_record.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.cheer_record;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102104>("Proto50102104",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.cheer;
			this.m_field_list[1].int32_value=this.encourage;
			this.m_field_list[2].int32_value=this.be_cheer;
			this.m_field_list[3].int32_value=this.be_encourage;
			this.m_field_list[4].object_value=this.my_cheer;
			this.m_field_list[5].object_value=this.player_info;
			this.m_field_list[6].object_value=this.cheer_record;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			
			this.cheer = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			
			this.encourage = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[2];
			
			this.be_cheer = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[3];
			
			this.be_encourage = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[4];
			
			// The existing my_cheer goes back to the pool before slot 4's object takes its place.
			// The slot is then cleared so the next reset works on this field's object.
			if(this.my_cheer!=null)
			{
				this.my_cheer.Dispose();
			}
			this.my_cheer = tempInfo.object_value as ProtoPlayerCheer;
			tempInfo.object_value=null;
			
			tempInfo = this.m_field_list[5];
			// The elements move from the reader's list into player_info. Clearing both the slot
			// and the reader's list leaves the slot free for reset to rebind.
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.player_info.Add(tempList[j] as ProtoPlayerCheer);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[6];
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.cheer_record.Add(tempList[j] as ProtoCheerRecord);
				}
				tempList.Clear();
			}
		}
	}
}
