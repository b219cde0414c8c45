/*
 * Carries an int32 recharge_amount in slot 0, a list of ints in slot 1 and an int32 left_tick in
 * slot 2. The int list uses type code 101 and records no element class name. reset zeroes the ints
 * and clears the list. Deserialize reads the two counters and takes the list straight from slot 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//4 请求--消耗信息
	public class Proto51400123 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int recharge_amount;
		
		public List<int> draw_location=new List<int>();
		
		public int left_tick;
		
		
		public Proto51400123()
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
			this.recharge_amount=0;
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=101;
			// The elements are plain ints with no Dispose, so the list is only cleared, unlike the
			// pooled object lists in the other messages.
			this.draw_location.Clear();
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.draw_location;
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
			this.left_tick=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400123>("Proto51400123",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.recharge_amount;
			this.m_field_list[1].object_value=this.draw_location;
			this.m_field_list[2].int32_value=this.left_tick;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.recharge_amount = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			
			// The reader's list replaces draw_location outright rather than being copied element
			// by element. The slot is then cleared so the next reset binds this list again.
			this.draw_location = tempInfo.object_value as List<int>;
			tempInfo.object_value=null;
			
			tempInfo = this.m_field_list[2];
			
			this.left_tick = tempInfo.int32_value;
		}
	}
}
