/*
 * Defines a pooled request holding one integer, area, in m_field_list slot 0. It is copied into
 * the slot by Serialize and back out by Deserialize after reset zeroes it.
 */
using System;

namespace Proto {
	/// <summary>
	/// 关卡进度请求
	/// </summary>
	public class Proto10405023 : ProtoMessage, IDisposable, IObjectInPool {
		public int area;		
		
		public Proto10405023() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			area = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10405023>("Proto10405023", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        // The slot is refreshed from area on every Serialize call.
	        m_field_list[0].int32_value = area;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			area = field.int32_value;
			
		}
	}
}
