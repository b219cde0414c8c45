/*
 * Defines a pooled message pairing a name string in slot 0 with an integer left_time in slot 1.
 * Serialize copies both into m_field_list before serialize_stream. Deserialize resets name to ""
 * and left_time to 0, reads the stream, then copies both back.
 */
using System;

namespace Proto {
	/// <summary>
	/// 新服冲榜离开时广播大家
	/// </summary>
	public class Proto80405012 : ProtoMessage, IDisposable, IObjectInPool {
		public string name = "";		
		public int left_time;			//剩余天数
		
		public Proto80405012() {
	        m_field_size = 2;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			// The string slot is reset through string_value and the integer slot through
			// int32_value. Each field keeps to one slot member.
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			name = "";
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80405012>("Proto80405012", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].string_value = name;
	        m_field_list[1].int32_value = left_time;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			name = field.string_value;
			
			field = m_field_list[1];
			left_time = field.int32_value;
			
		}
	}
}
