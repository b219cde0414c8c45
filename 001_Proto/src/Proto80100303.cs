/*
 * Defines a pooled message holding a single string in m_field_list slot 0. Serialize copies name
 * in before serialize_stream. Deserialize resets it to an empty string, reads the stream, then
 * copies the slot value back.
 */
using System;

namespace Proto {
	/// <summary>
	/// 将要移走
	/// </summary>
	public class Proto80100303 : ProtoMessage, IDisposable, IObjectInPool {
		public string name = "";
		
		public Proto80100303() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			// reset sets both the slot and name to "" rather than null, so a new or reused
			// instance starts with an empty name.
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			name = "";
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80100303>("Proto80100303", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].string_value = name;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			name = field.string_value;
			
		}
	}
}
