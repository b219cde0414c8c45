/*
 * Wraps a single int32, slot_id, in slot 0 of m_field_list. Serialize copies the field into the
 * slot before serialize_stream runs. Deserialize resets, reads the stream, then copies the slot
 * back into the field. Dispose returns the instance to ProtoFactory's pool under the name
 * "Proto10102041".
 */
using System;
namespace Proto
{
	//SLOT_LIST:10102041;查询后台有奖格子信息
	public class Proto10102041 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int slot_id;
		
		
		public Proto10102041()
		{
			this.m_field_size = 1;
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
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10102041>("Proto10102041",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.slot_id;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.slot_id = tempInfo.int32_value;
		}
	}
}
