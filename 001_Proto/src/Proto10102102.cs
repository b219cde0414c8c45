/*
 * Carries two int32 values, wave in slot 0 and is_total in slot 1. Serialize copies them into the
 * slots and writes them; Deserialize reads them back. The instance is pooled through ProtoFactory
 * when disposed.
 */
using System;
namespace Proto
{
	//2 查找波数信息
	public class Proto10102102 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int wave;
		
		public int is_total;
		
		
		public Proto10102102()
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
			this.wave=0;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.is_total=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10102102>("Proto10102102",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.wave;
			this.m_field_list[1].int32_value=this.is_total;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so both slots start at 0 before unserialize_stream fills them. The
			// fields are then copied out in slot order.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.wave = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			
			this.is_total = tempInfo.int32_value;
		}
	}
}
