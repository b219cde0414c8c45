//     Language: C#
namespace Proto {
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Moves a mover id, a ProtoCoord path, a toward value and a 64-bit arrive_tick between public
	/// fields and slots 0 to 3; step_list keeps its own list object, and only its elements cross to
	/// and from slot 1.
	/// </summary>
	public class Proto80400105:ProtoMessage , System.IDisposable ,IObjectInPool {
		public long	 mover_id ;  //唯一id 
		public List<ProtoCoord>	 step_list = new List<ProtoCoord>() ;  // 剩余的路径点, current coord + rest coords 
		public int	 toward ;  //移动到RPC回复是返回的朝向,由服务端计算出来的 
		public long	 arrive_tick ;  //预计到达时间 

		public Proto80400105():base() {
			m_field_size = 4;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			mover_id = 0;

			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoCoord";
			// Each coord in step_list gets Dispose before the list is cleared, so entries are
			// owned by this message and must not be kept elsewhere across a reset.
			if (step_list != null && step_list.Count > 0) {
				for(int i=0; i< step_list.Count; ++i) {
					step_list[i].Dispose();
				}
				step_list.Clear();
			}
			// Slot 1 is pointed back at step_list after Deserialize has nulled it; if the slot
			// still holds a list, that list is emptied in place instead.
			if (field.object_value == null) {
				field.object_value = step_list;
			} else {
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			toward = 0;

			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = 0;
			arrive_tick = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto80400105>("Proto80400105", this);
		}

		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int64_value = mover_id;
			m_field_list[1].object_value = step_list;
			m_field_list[2].int32_value = toward;
			m_field_list[3].int64_value = arrive_tick;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			IList field_list = null;
			field = m_field_list [0];
			mover_id = field.int64_value;
			field = m_field_list [1];
			// The slot's list is detached, its elements are copied into step_list and the list is
			// emptied; an element that is not a ProtoCoord is added as null.
			field_list = field.object_value as IList;
			field.object_value = null;
			if (field_list != null) {
				for(int i=0; i<field_list.Count; ++i) {
					step_list.Add(field_list[i] as ProtoCoord);
				}
				field_list.Clear();
			}

			field = m_field_list [2];
			toward = field.int32_value;
			field = m_field_list [3];
			arrive_tick = field.int64_value;
		}
	}
}
