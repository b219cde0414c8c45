/*
 * Defines a pooled reply holding a double exp, two integers, and two lists: ProtoItem rewards and
 * ProtoPairObj records. Serialize links both lists and copies the scalars into m_field_list slots
 * 0 to 4 before serialize_stream. Deserialize resets, which disposes any held list entries, and
 * reads the stream. It then moves the decoded entries into reward and wheel_record and detaches
 * them from their slots.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// 日常活动轮盘抽奖
	/// </summary>
	public class Proto50404103 : ProtoMessage, IDisposable, IObjectInPool {
		public double exp;						// 经验
		public List<ProtoItem> reward = new List<ProtoItem>();				// 奖励信息
		public int script_type;					// 脚本类型
		public int script_degree;				// 具体调用人数
		public List<ProtoPairObj> wheel_record = new List<ProtoPairObj>();			// 轮盘抽奖记录
		
		public Proto50404103() {
	        m_field_size = 5;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			// Slot 0 is the only slot here that uses double_value, so exp keeps its fractional
			// part through the slot.
			field.field_type = 6;
			field.double_value = 0;
			exp = 0;
			
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Every held ProtoItem is disposed and the list emptied before slot 1 is linked again.
			// With no entries the loop is skipped.
			if(reward != null && reward.Count > 0) {
				for(int i=0; i < reward.Count; ++i) {
					reward[i].Dispose();
				}
				reward.Clear();
			}
			if(field.object_value == null) {
				field.object_value = reward;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
			
			// Slot 4 gets the same dispose-and-clear handling for wheel_record.
			field = m_field_list[4];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if(wheel_record != null && wheel_record.Count > 0) {
				for(int i=0; i < wheel_record.Count; ++i) {
					wheel_record[i].Dispose();
				}
				wheel_record.Clear();
			}
			if(field.object_value == null) {
				field.object_value = wheel_record;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto50404103>("Proto50404103", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].double_value = exp;
	        m_field_list[1].object_value = reward;
	        m_field_list[2].int32_value = script_type;
	        m_field_list[3].int32_value = script_degree;
	        m_field_list[4].object_value = wheel_record;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			exp = field.double_value;
			
			field = m_field_list[1];
			// Decoded rewards are appended in stream order, and entries that are not ProtoItem are
			// appended as null. The decoded list is then cleared so it no longer holds them.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					reward.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
			
			field = m_field_list[2];
			script_type = field.int32_value;
			
			field = m_field_list[3];
			script_degree = field.int32_value;
			
			field = m_field_list[4];
			field_list = field.object_value as System.Collections.IList;
			// Slot 4 is left null after this, like slot 1, until reset or Serialize links the
			// lists again.
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					wheel_record.Add(field_list[i] as ProtoPairObj);
				}
				field_list.Clear();
			}
			
		}
	}
}
