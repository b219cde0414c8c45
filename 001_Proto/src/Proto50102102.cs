/*
 * Carries an int32 wave in slot 0, a list of ProtoWaveReward in slot 1 and an int32 is_total in
 * slot 2. The list slot uses type code 108 with its element class name; the int slots use code 1.
 * Serialize copies all three into the slots. Deserialize reads them back in the same order, moving
 * list elements into wave_info.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//2 查找波数信息
	public class Proto50102102 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int wave;
		
		public List<ProtoWaveReward> wave_info=new List<ProtoWaveReward>();
		
		public int is_total;
		
		
		public Proto50102102()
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
			this.wave=0;
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoWaveReward";
			// Elements are disposed and cleared. The slot is rebound to wave_info when the
			// previous Deserialize left it null.
			if(this.wave_info!=null&&this.wave_info.Count>0)
			{
				for(int i=0;i<wave_info.Count;i++)
				{
					this.wave_info[i].Dispose();
				}
				this.wave_info.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.wave_info;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.is_total=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102102>("Proto50102102",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.wave;
			this.m_field_list[1].object_value=this.wave_info;
			this.m_field_list[2].int32_value=this.is_total;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			
			this.wave = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			// The slot is cleared before the copy, so after Deserialize only wave_info holds the
			// elements and the next reset rebinds it.
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.wave_info.Add(tempList[j] as ProtoWaveReward);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[2];
			
			this.is_total = tempInfo.int32_value;
		}
	}
}
