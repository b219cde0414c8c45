/*
 * Moves six values between public fields and slots 0 to 5 of m_field_list: a ProtoCoord list, four
 * ints and an int list. The constructor sizes the slots and calls init_fields and then reset.
 * Serialize copies the fields into the slots before serialize_stream. Deserialize resets, lets
 * unserialize_stream fill the slots and copies them back. step_list keeps its own list object and
 * receives copied elements, while step_cell takes over the list object the slot held.
 */
namespace Proto {
	using System.Collections;
	using System.Collections.Generic;

	public class Proto10400109:ProtoMessage , System.IDisposable ,IObjectInPool {
		public List<ProtoCoord>	 step_list = new List<ProtoCoord>() ; 
		public int	 toward ;  //移动到RPC回复是返回的朝向,由服务端计算出来的 
		public int	 arrive_tick ;  //预计到达时间,服务端计算的到达时间,服务端调用.整数0表示客户端可以马上停止移动反馈.如果客户端马上停止预计时间,则在到达的地方会有停顿感觉.客户端是先播放一秒走路动作. 
		public int	 scene_id ;  //传送阵的ID 
		public List<int>	 step_cell = new List<int>() ; 
		public int	 index ;  // 走路副本 

		public Proto10400109():base() {
			m_field_size = 6;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoCoord";
			// Each coord in step_list has Dispose called before the list is cleared, so its
			// entries belong to this message and should not be kept elsewhere across a reset.
			if (step_list != null && step_list.Count > 0) {
				for(int i=0; i< step_list.Count; ++i) {
					step_list[i].Dispose();
				}
				step_list.Clear();
			}
			// A slot nulled by Deserialize is pointed back at step_list; otherwise whatever list
			// the slot still holds is cleared in place.
			if (field.object_value == null) {
				field.object_value = step_list;
			} else {
				(field.object_value as IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			arrive_tick = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;

			field = m_field_list[4];
			field.field_type = 101;
			step_cell.Clear();
			if (field.object_value == null) {
				field.object_value = step_cell;
			} else {
				(field.object_value as IList).Clear();
			}

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			index = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto10400109>("Proto10400109", this);
		}

		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].object_value = step_list;
			m_field_list[1].int32_value = toward;
			m_field_list[2].int32_value = arrive_tick;
			m_field_list[3].int32_value = scene_id;
			m_field_list[4].object_value = step_cell;
			m_field_list[5].int32_value = index;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			IList field_list = null;
			field = m_field_list [0];
			field_list = field.object_value as IList;
			field.object_value = null;
			if (field_list != null) {
				for(int i=0; i<field_list.Count; ++i) {
					step_list.Add(field_list[i] as ProtoCoord);
				}
				field_list.Clear();
			}

			field = m_field_list [1];
			toward = field.int32_value;
			field = m_field_list [2];
			arrive_tick = field.int32_value;
			field = m_field_list [3];
			scene_id = field.int32_value;
			field = m_field_list [4];
			// No copy is made: step_cell becomes the slot's own list, and nulling the slot lets
			// the next reset point it back at step_cell.
			step_cell = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list [5];
			index = field.int32_value;
		}
	}
}
