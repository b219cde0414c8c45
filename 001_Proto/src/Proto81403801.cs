/*
 * Defines a pooled message with two integers, show_type in slot 0 and has_reward in slot 1.
 * Serialize copies them into m_field_list, and Deserialize copies them back out after reset zeroes
 * them.
 */
using System;

namespace Proto {
	/// <summary>
	/// 请求拉取累计登陆奖励
	/// </summary>
	public class Proto81403801 : ProtoMessage, IDisposable, IObjectInPool {
		public int show_type;			// 请求类型[1-弹出窗体, 2-查看, 3-领取奖励, 4-续卡补签]
		public int has_reward;			// 是否领取[0-否, 1-是]
		
		public Proto81403801() {
	        m_field_size = 2;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			// reset gives both fields 0. That is not among show_type's listed values 1 to 4, while
			// for has_reward it is the listed "no".
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			show_type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			has_reward = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto81403801>("Proto81403801", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = show_type;
	        m_field_list[1].int32_value = has_reward;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			show_type = field.int32_value;
			
			field = m_field_list[1];
			has_reward = field.int32_value;
			
		}
	}
}
