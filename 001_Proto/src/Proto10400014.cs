/*
 * Defines a pooled request with two integers: item_id in slot 0 and amount in slot 1. Serialize
 * copies both into m_field_list before serialize_stream. Deserialize resets both to 0, reads the
 * stream, then copies the slots back.
 */
using System;

namespace Proto {
	/// <summary>
	/// 代币操作
	/// </summary>
	public class Proto10400014 : ProtoMessage, IDisposable, IObjectInPool {
		public int item_id;			// 物品 id 其他为代币 id
		public int amount;			// 增加可设置为负数
		
		public Proto10400014() {
	        m_field_size = 2;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			amount = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10400014>("Proto10400014", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = item_id;
	        m_field_list[1].int32_value = amount;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			// Reset runs before reading, so a reused instance does not keep an earlier item_id or
			// amount.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			item_id = field.int32_value;
			
			field = m_field_list[1];
			amount = field.int32_value;
			
		}
	}
}
