/*
 * Carries a 64-bit fighter_id, a string fighter_name and two int32 values, mover_type and force,
 * in slots 0 to 3 in that order. Each slot's type code matches the value member used for it: 2
 * with int64_value, 7 with string_value and 1 with int32_value. Serialize copies the fields into
 * those members before writing. Deserialize resets, reads and copies them back.
 */
using System;
namespace Proto
{
	//协议编号:80100112 ; 数组协议Array:False 客户端向服务端请求查找目标
	public class Proto80100112 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public long fighter_id;
		
		public string fighter_name="";
		
		public int mover_type;
		
		public int force;
		
		
		public Proto80100112()
		{
			this.m_field_size = 4;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=2;
			//设置格子默认值
			tempInfo.int64_value=0L;
			this.fighter_id=0L;
			
			// fighter_name's default is the empty string, not null, both in the slot and in the
			// field.
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=7;
			//设置格子默认值
			tempInfo.string_value="";
			this.fighter_name="";
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.mover_type=0;
			
			tempInfo = this.m_field_list[3];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.force=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100112>("Proto80100112",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value=this.fighter_id;
			this.m_field_list[1].string_value=this.fighter_name;
			this.m_field_list[2].int32_value=this.mover_type;
			this.m_field_list[3].int32_value=this.force;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first restores every slot's default (0, 0L or the empty string) before
			// unserialize_stream fills them. The four fields are then copied out in slot order.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.fighter_id = tempInfo.int64_value;
			
			tempInfo = this.m_field_list[1];
			
			this.fighter_name = tempInfo.string_value;
			
			tempInfo = this.m_field_list[2];
			
			this.mover_type = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[3];
			
			this.force = tempInfo.int32_value;
		}
	}
}
