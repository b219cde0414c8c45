/*
 * Defines a pooled message of eight integers in slots 0 to 7 and one ProtoPairObj in slot 8.
 * Serialize copies the integers into m_field_list, and Deserialize copies them back out. The
 * ProtoPairObj is shared by reference with slot 8 and reset in place by reset(). Deserialize
 * replaces it with the decoded object, which leaves slot 8 null.
 */
using System;

namespace Proto {
	/// <summary>
	/// 进入废墟，同步公共数据
	/// </summary>
	public class Proto80406001 : ProtoMessage, IDisposable, IObjectInPool {
		public int cur_rank;						// 当前层排名,0 表示未上榜
		public int exploit;					// 当前功勋值
		public int next_layer_point;			// 上升层-功勋值
		public int cur_point;				// 当前功勋值
		public int down_layer_count;			// 下一个层可挑战次数
		public int cur_layer_count;			// 当前层可挑战次数
		public int left_time;				// 活动剩余时间
		public int scene_id;				// 场景ID
		/// <summary>
		/// Created through the factory at construction so reset() finds an instance to reset. reset
		/// creates one only when this is null.
		/// </summary>
		public ProtoPairObj sec_add_exploit = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;				// 进副本加多少功勋,<副本id|增加的功勋>
		
		public Proto80406001() {
	        m_field_size = 9;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_rank = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			exploit = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			next_layer_point = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			cur_point = 0;
			
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			down_layer_count = 0;
			
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			cur_layer_count = 0;
			
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
			
			// Slot 8 is pointed at sec_add_exploit again on every reset, because Deserialize sets
			// that slot's object_value to null.
			field = m_field_list[8];
			field.field_type = 8;
			field.field_type_name = "ProtoPairObj";
			if(sec_add_exploit != null) {
				sec_add_exploit.reset();
			} else {
				sec_add_exploit = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			field.object_value = sec_add_exploit;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80406001>("Proto80406001", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = cur_rank;
	        m_field_list[1].int32_value = exploit;
	        m_field_list[2].int32_value = next_layer_point;
	        m_field_list[3].int32_value = cur_point;
	        m_field_list[4].int32_value = down_layer_count;
	        m_field_list[5].int32_value = cur_layer_count;
	        m_field_list[6].int32_value = left_time;
	        m_field_list[7].int32_value = scene_id;
	        m_field_list[8].object_value = sec_add_exploit;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			// reset() before reading returns all eight integers to 0 and resets the held
			// ProtoPairObj.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			cur_rank = field.int32_value;
			
			field = m_field_list[1];
			exploit = field.int32_value;
			
			field = m_field_list[2];
			next_layer_point = field.int32_value;
			
			field = m_field_list[3];
			cur_point = field.int32_value;
			
			field = m_field_list[4];
			down_layer_count = field.int32_value;
			
			field = m_field_list[5];
			cur_layer_count = field.int32_value;
			
			field = m_field_list[6];
			left_time = field.int32_value;
			
			field = m_field_list[7];
			scene_id = field.int32_value;
			
			field = m_field_list[8];
			// The held ProtoPairObj is disposed before it is replaced by the decoded one. If slot
			// 8 held nothing, sec_add_exploit is null afterwards, and a later Serialize puts null
			// into slot 8.
			if(sec_add_exploit != null) {
				sec_add_exploit.Dispose();
			}
			sec_add_exploit = field.object_value as ProtoPairObj;
			field.object_value = null;
			
		}
	}
}
