/*
 * Carries a 64-bit role_id in slot 0 and an int32 type in slot 1. Serialize and Deserialize copy
 * both values between the fields and m_field_list around the stream call. Dispose returns the
 * instance to ProtoFactory.
 */
using System;
namespace Proto
{
	//3 发送助威信息
	public class Proto10102103 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public long role_id;
		
		public int type;
		
		
		public Proto10102103()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			// The long field uses type code 2 together with int64_value rather than int32_value.
			// Serialize and Deserialize must read and write that same member.
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=2;
			//设置格子默认值
			tempInfo.int64_value=0L;
			this.role_id=0L;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.type=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10102103>("Proto10102103",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value=this.role_id;
			this.m_field_list[1].int32_value=this.type;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.role_id = tempInfo.int64_value;
			
			tempInfo = this.m_field_list[1];
			
			this.type = tempInfo.int32_value;
		}
	}
}
