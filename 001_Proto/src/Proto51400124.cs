/*
 * Wraps a single int32, location_id, in slot 0 of m_field_list. Serialize copies it in before
 * writing; Deserialize resets, reads and copies it back. Dispose returns the instance to
 * ProtoFactory under "Proto51400124".
 */
using System;
namespace Proto
{
	public class Proto51400124 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int location_id;
		
		
		public Proto51400124()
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
			this.location_id=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400124>("Proto51400124",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.location_id;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.location_id = tempInfo.int32_value;
		}
	}
}
