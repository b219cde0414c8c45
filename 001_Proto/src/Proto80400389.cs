/*
 * Carries three int32 values in slots 0, 1 and 2, in that order: main_type, open_days and
 * absolute_days. Serialize copies them into the slots and writes them through serialize_stream.
 * Deserialize resets, reads and copies them back. Dispose pools the instance through ProtoFactory
 * under its class name.
 */
using System;
namespace Proto
{
	//FESTIVAL_QUERY:80400389; ;获取开服天数，并且获取全服的情况
	public class Proto80400389 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public int main_type;
		
		public int open_days;
		
		public int absolute_days;
		
		
		public Proto80400389()
		{
			this.m_field_size = 3;
			init_fields();
			this.reset();
		}
		
		/// <summary>
		/// All three slots get type code 1 and a zero default, and the fields are zeroed with them,
		/// so a reset instance serializes as three zeros.
		/// </summary>
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.main_type=0;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.open_days=0;
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.absolute_days=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400389>("Proto80400389",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value=this.main_type;
			this.m_field_list[1].int32_value=this.open_days;
			this.m_field_list[2].int32_value=this.absolute_days;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.main_type = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[1];
			
			this.open_days = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[2];
			
			this.absolute_days = tempInfo.int32_value;
		}
	}
}
