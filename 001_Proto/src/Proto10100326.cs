/*
 * Defines a pooled request carrying one integer, operate, in m_field_list slot 0. Serialize copies
 * it in before serialize_stream, and Deserialize resets, reads, then copies it out.
 */
using System;

namespace Proto {
	/// <summary>
	/// 欲速则不达,请求加速
	/// </summary>
	public class Proto10100326 : ProtoMessage, IDisposable, IObjectInPool {
		public int operate;
		
		public Proto10100326() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    /// <summary>
	    /// Sets slot 0's type code and zeroes both the slot value and operate.
	    /// </summary>
	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			operate = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10100326>("Proto10100326", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = operate;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			operate = field.int32_value;
			
		}
	}
}
