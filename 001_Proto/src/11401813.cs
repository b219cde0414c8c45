/*
 * Defines two pooled messages, a request and a result, each storing one integer in m_field_list
 * slot 0. Serialize copies the public field into the slot before serialize_stream. Deserialize
 * zeroes it through reset, reads the stream, then copies the slot out. Dispose returns the object
 * to ProtoFactory's pool, keyed by class name.
 */
using System;

namespace Proto {
	/// <summary>
	/// 请求投资(暂时弃用)
	/// </summary>
	public class Proto11401813 : ProtoMessage, IDisposable, IObjectInPool {
		public int invest_grade;			// 投资等级
		
		public Proto11401813() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    /// <summary>
	    /// Sets the slot's type code and zeroes both the slot's int32_value and the public field,
	    /// so an instance reused after Dispose starts from 0.
	    /// </summary>
	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			invest_grade = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto11401813>("Proto11401813", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = invest_grade;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			invest_grade = field.int32_value;
			
		}
	}

	/// <summary>
	/// 投资结果(暂时弃用)
	/// </summary>
	public class Proto51401813 : ProtoMessage, IDisposable, IObjectInPool {
		public int invest_id;			// 投资配表ID
		
		public Proto51401813() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			invest_id = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto51401813>("Proto51401813", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = invest_id;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			// invest_id is filled only here, from slot 0 after unserialize_stream. Writes to the
			// slot elsewhere do not reach the field until the next Deserialize.
			field = m_field_list[0];
			invest_id = field.int32_value;
			
		}
	}
}
