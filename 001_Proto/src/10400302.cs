/*
 * Defines a pooled request holding one box index and a pooled reply holding a list of ProtoPairObj
 * entries. Both follow one cycle: Serialize writes the fields into m_field_list and then calls
 * serialize_stream. Deserialize resets, reads the stream, then copies the slots back. Dispose
 * returns each to ProtoFactory by class name.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// 请求领取开服登录奖励
	/// </summary>
	public class Proto10400302 : ProtoMessage, IDisposable, IObjectInPool {
		public int box_index;			// 请求领取宝箱索引
		
		public Proto10400302() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			box_index = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10400302>("Proto10400302", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = box_index;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			box_index = field.int32_value;
			
		}
	}

	/// <summary>
	/// 开服登陆已领取宝箱物品
	/// </summary>
	public class Proto50400302 : ProtoMessage, IDisposable, IObjectInPool {
		public List<ProtoPairObj> box_index = new List<ProtoPairObj>();			// 宝箱状态
		
		public Proto50400302() {
	        m_field_size = 1;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each held ProtoPairObj is disposed before Clear, so reset also releases the entries
			// taken in by the last Deserialize.
			if(box_index != null && box_index.Count > 0) {
				for(int i=0; i < box_index.Count; ++i) {
					box_index[i].Dispose();
				}
				box_index.Clear();
			}
			if(field.object_value == null) {
				field.object_value = box_index;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto50400302>("Proto50400302", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].object_value = box_index;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			// After this step slot 0 holds null rather than box_index. The slot is linked to the
			// list again only by the next reset or Serialize.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					// Items that fail the ProtoPairObj cast are added as null.
					box_index.Add(field_list[i] as ProtoPairObj);
				}
				field_list.Clear();
			}
			
		}
	}
}
