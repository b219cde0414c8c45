/*
 * Defines a pooled broadcast message with two script integers, a list of ProtoTeamer entries and a
 * remaining-seconds count. The list shares its slot with agree_list. Reset disposes the held
 * entries and links the slot, and Serialize links it again. Deserialize moves the decoded
 * ProtoTeamer objects into agree_list and leaves slot 2 null.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// 广播队伍创建或者解散协议
	/// </summary>
	public class Proto80100302 : ProtoMessage, IDisposable, IObjectInPool {
		public int script_type;			// 请求脚本类型
		public int script_degree;		// 具体跳转人数
		public List<ProtoTeamer> agree_list = new List<ProtoTeamer>();		// 同意列表
		public int left_tick;			// 剩余秒数
		
		public Proto80100302() {
	        m_field_size = 4;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
			
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			// Disposing each ProtoTeamer before Clear returns the members from the previous
			// message to their pool. An empty list skips this block.
			if(agree_list != null && agree_list.Count > 0) {
				for(int i=0; i < agree_list.Count; ++i) {
					agree_list[i].Dispose();
				}
				agree_list.Clear();
			}
			if(field.object_value == null) {
				field.object_value = agree_list;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_tick = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80100302>("Proto80100302", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = script_type;
	        m_field_list[1].int32_value = script_degree;
	        m_field_list[2].object_value = agree_list;
	        m_field_list[3].int32_value = left_tick;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			script_type = field.int32_value;
			
			field = m_field_list[1];
			script_degree = field.int32_value;
			
			field = m_field_list[2];
			// The decoded list is read, detached from slot 2, copied item by item into agree_list,
			// and then cleared. Three decoded teamers give three entries in agree_list, in order.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					agree_list.Add(field_list[i] as ProtoTeamer);
				}
				field_list.Clear();
			}
			
			field = m_field_list[3];
			// left_tick is read from slot 3, after the list, in the same order Serialize writes.
			left_tick = field.int32_value;
			
		}
	}
}
