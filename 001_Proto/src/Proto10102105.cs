/*
 * Wraps a single int32, script_sort, in slot 0 of m_field_list. Serialize copies the field into
 * the slot and writes it. Deserialize resets, reads the stream and copies the slot back. Dispose
 * recycles the instance through ProtoFactory under its class name.
 */
using System;
namespace Proto
{
	//3 点击龙图腾聊天跳转链接
	public class Proto10102105 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int script_sort;
		
		
		public Proto10102105()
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
			this.script_sort=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10102105>("Proto10102105",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.script_sort;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.script_sort = tempInfo.int32_value;
		}
	}
}
