/*
 * Carries two int32 values, activity_id in slot 0 and page in slot 1. Values move between the
 * fields and m_field_list on every Serialize and Deserialize call. Dispose recycles the instance
 * through ProtoFactory.
 */
using System;
namespace Proto
{
	//1 获取指定页
	public class Proto10102051 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int activity_id;
		
		public int page;
		
		
		public Proto10102051()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			// Each slot gets type code 1, the code these classes pair with int32_value. Each slot
			// also gets a zero default, and the matching field is zeroed so slot and field agree.
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.activity_id=0;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.page=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10102051>("Proto10102051",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.activity_id;
			this.m_field_list[1].int32_value=this.page;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.activity_id = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			
			this.page = tempInfo.int32_value;
		}
	}
}
