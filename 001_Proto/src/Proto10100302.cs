/*
 * Defines a pooled request of five integers, each bound to one m_field_list slot in declared
 * order, from team_type at slot 0 to script_degree at slot 4. Serialize fills the slots and then
 * calls serialize_stream. Deserialize resets, reads, then copies the slots back. Dispose returns
 * the request to ProtoFactory's pool.
 */
using System;

namespace Proto {
	/// <summary>
	/// 快速加入组队
	/// </summary>
	public class Proto10100302 : ProtoMessage, IDisposable, IObjectInPool {
		public int team_type;			// 请求组队类型
		public int level_low;			// 等级下限
		public int lelev_upper;			// 等级上限
		public int script_type;			// 请求脚本类型
		public int script_degree;		// 具体跳转人数
		
		/// <summary>
		/// The field count of 5 is set before init_fields() and matches the highest index, 4, used
		/// by reset, Serialize and Deserialize.
		/// </summary>
		public Proto10100302() {
	        m_field_size = 5;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			team_type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			level_low = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			lelev_upper = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10100302>("Proto10100302", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = team_type;
	        m_field_list[1].int32_value = level_low;
	        m_field_list[2].int32_value = lelev_upper;
	        m_field_list[3].int32_value = script_type;
	        m_field_list[4].int32_value = script_degree;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			// Because reset() runs before unserialize_stream, values left from an earlier use of
			// the pooled object are zeroed first.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			team_type = field.int32_value;
			
			field = m_field_list[1];
			level_low = field.int32_value;
			
			field = m_field_list[2];
			lelev_upper = field.int32_value;
			
			field = m_field_list[3];
			script_type = field.int32_value;
			
			field = m_field_list[4];
			script_degree = field.int32_value;
			
		}
	}
}
