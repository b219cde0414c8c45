/*
 * Carries one string, item, and two int32 values, amount and total, in the three slots of
 * m_field_list, in that order. Serialize copies the public fields into the slots and then has
 * serialize_stream write them. Deserialize runs reset, lets unserialize_stream fill the slots, and
 * copies them back into the fields. Dispose hands the instance to ProtoFactory for reuse under its
 * class name.
 */
using System;
namespace Proto
{
	//9 ;请求出售记录
	public class Proto10100510 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public string item="";
		
		public int amount;
		
		public int total;
		
		
		public Proto10100510()
		{
			// The slot count is set before init_fields runs, and it must cover indices 0 to 2,
			// which reset and both serializers use.
			this.m_field_size = 3;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			//设置格子类型
			tempInfo.field_type=7;
			//设置格子默认值
			tempInfo.string_value="";
			this.item="";
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.amount=0;
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.total=0;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100510>("Proto10100510",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].string_value=this.item;
			this.m_field_list[1].int32_value=this.amount;
			this.m_field_list[2].int32_value=this.total;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			
			tempInfo = this.m_field_list[0];
			
			this.item = tempInfo.string_value;
			
			tempInfo = this.m_field_list[1];
			
			this.amount = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[2];
			
			this.total = tempInfo.int32_value;
		}
	}
}
