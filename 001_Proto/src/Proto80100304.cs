/*
 * Defines a pooled message with three slots of different kinds: role_id as a 64-bit value in slot
 * 0, name as a string in slot 1 and err as an integer in slot 2. Each field is read and written
 * through the slot member matching its kind.
 */
using System;

namespace Proto {
	/// <summary>
	/// 单玩家响应协议
	/// </summary>
	public class Proto80100304 : ProtoMessage, IDisposable, IObjectInPool {
		public long role_id;			// 邀请的玩家的 角色ID
		public string name = "";		// 邀请玩家的昵称
		public int err;			// 错误原因
		
		public Proto80100304() {
	        m_field_size = 3;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			// role_id uses int64_value, so ids beyond the int range pass through the slot intact.
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			name = "";
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			err = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80100304>("Proto80100304", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int64_value = role_id;
	        m_field_list[1].string_value = name;
	        m_field_list[2].int32_value = err;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			// Each read uses the same slot member that Serialize writes. Reading int32_value for
			// slot 0 would drop the 64-bit id.
			role_id = field.int64_value;
			
			field = m_field_list[1];
			name = field.string_value;
			
			field = m_field_list[2];
			err = field.int32_value;
			
		}
	}
}
