/*
 * Defines a pooled request of five integers whose public fields map one to one onto m_field_list
 * slots 0 to 4 in declared order. Serialize and Deserialize both walk the slots in that order.
 * Adding a field means changing m_field_size, reset, Serialize and Deserialize together.
 */
using System;

namespace Proto {
	/// <summary>
	/// 创建组队
	/// </summary>
	public class Proto10100311 : ProtoMessage, IDisposable, IObjectInPool {
		public int team_type;			//   组队类型等级组
		public int level_low;			//   等级下限
		public int level_upper;			//   等级上限
		public int script_type;			// 请求脚本类型
		public int script_degree;		// 具体跳转人数
		
		/// <summary>
		/// reset() comes after init_fields() because it writes into each of the five slots.
		/// </summary>
		public Proto10100311() {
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
			level_upper = 0;
			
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
	       ProtoFactory.Instance().recycle_instance<Proto10100311>("Proto10100311", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = team_type;
	        m_field_list[1].int32_value = level_low;
	        m_field_list[2].int32_value = level_upper;
	        m_field_list[3].int32_value = script_type;
	        m_field_list[4].int32_value = script_degree;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			team_type = field.int32_value;
			
			field = m_field_list[1];
			level_low = field.int32_value;
			
			// Slot 2 feeds level_upper. The index, not the name, decides which value each field
			// receives.
			field = m_field_list[2];
			level_upper = field.int32_value;
			
			field = m_field_list[3];
			script_type = field.int32_value;
			
			field = m_field_list[4];
			script_degree = field.int32_value;
			
		}
	}
}
