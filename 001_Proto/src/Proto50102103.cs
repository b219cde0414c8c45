/*
 * Carries a 64-bit role_id and three int32 values (type, cheer and encourage) in slots 0 to 3, and
 * one ProtoCheerRecord object in slot 4. The long slot uses type code 2, the ints code 1 and the
 * object code 8. reset zeroes the numbers and resets or recreates cheer_record. Deserialize reads
 * them back and swaps cheer_record for the object the reader left in slot 4.
 */
using System;
namespace Proto
{
	//3 发送助威信息
	public class Proto50102103 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public long role_id;
		
		public int type;
		
		public int cheer;
		
		public int encourage;
		
		/// <summary>
		/// Created before the constructor body runs, so the constructor's reset only resets this
		/// instance instead of creating another.
		/// </summary>
		public ProtoCheerRecord cheer_record=ProtoFactory.Instance().create_instance("ProtoCheerRecord") as ProtoCheerRecord;
		
		
		public Proto50102103()
		{
			// Five slots, matching the indices 0 to 4 that reset, Serialize and Deserialize use.
			this.m_field_size = 5;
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
			this.role_id=0L;
			
			tempInfo = this.m_field_list[1];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.type=0;
			
			tempInfo = this.m_field_list[2];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.cheer=0;
			
			tempInfo = this.m_field_list[3];
			//设置格子类型
			tempInfo.field_type=1;
			//设置格子默认值
			tempInfo.int32_value=0;
			this.encourage=0;
			
			tempInfo = this.m_field_list[4];
			tempInfo.field_type=8;
			tempInfo.field_type_name="ProtoCheerRecord";
			if(this.cheer_record!=null)
			{
				this.cheer_record.reset();
			}else{	
				this.cheer_record=ProtoFactory.Instance().create_instance("ProtoCheerRecord") as ProtoCheerRecord;
			}
			tempInfo.object_value=this.cheer_record;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102103>("Proto50102103",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value=this.role_id;
			this.m_field_list[1].int32_value=this.type;
			this.m_field_list[2].int32_value=this.cheer;
			this.m_field_list[3].int32_value=this.encourage;
			this.m_field_list[4].object_value=this.cheer_record;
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
			
			tempInfo = this.m_field_list[2];
			
			this.cheer = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[3];
			
			this.encourage = tempInfo.int32_value;
			
			tempInfo = this.m_field_list[4];
			
			// The old cheer_record is disposed back to the pool before the slot's object replaces
			// it. If the slot holds no ProtoCheerRecord, the field becomes null until the next
			// reset recreates it.
			if(this.cheer_record!=null)
			{
				this.cheer_record.Dispose();
			}
			this.cheer_record = tempInfo.object_value as ProtoCheerRecord;
			tempInfo.object_value=null;
		}
	}
}
