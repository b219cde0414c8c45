/*
 * Carries ranking data as pooled messages. Each holds a list of ProtoApoRank rows plus one
 * ProtoApoRank for the player, and the second class adds a reward id. The slots share instances
 * with the public fields: reset points them at apo_rank and self_rank, and Serialize links them
 * again before serialize_stream. Deserialize takes ownership of whatever unserialize_stream placed
 * in the slots and sets them to null. Dispose returns each message to ProtoFactory by class name.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	public class Proto50406002 : ProtoMessage, IDisposable, IObjectInPool {
		public List<ProtoApoRank> apo_rank = new List<ProtoApoRank>();			// 多少层玩家的排行信息
		/// <summary>
		/// Created through the factory at construction. reset() creates it again only if it is null
		/// by then.
		/// </summary>
		public ProtoApoRank self_rank = ProtoFactory.Instance().create_instance("ProtoApoRank") as ProtoApoRank;			// 玩家自己排行信息
		
		public Proto50406002() {
	        m_field_size = 2;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoApoRank";
			if(apo_rank != null && apo_rank.Count > 0) {
				for(int i=0; i < apo_rank.Count; ++i) {
					apo_rank[i].Dispose();
				}
				apo_rank.Clear();
			}
			if(field.object_value == null) {
				field.object_value = apo_rank;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[1];
			// Unlike slot 0, reset keeps the same self_rank object, resets it and points slot 1 at
			// it. A new one is made only when Deserialize has left self_rank null.
			field.field_type = 8;
			field.field_type_name = "ProtoApoRank";
			if(self_rank != null) {
				self_rank.reset();
			} else {
				self_rank = ProtoFactory.Instance().create_instance("ProtoApoRank") as ProtoApoRank;
			}
			field.object_value = self_rank;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto50406002>("Proto50406002", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].object_value = apo_rank;
	        m_field_list[1].object_value = self_rank;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			// Rows move from the decoded list into apo_rank, which reset has just emptied. The
			// decoded list is then cleared, so each row is held only by apo_rank.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					apo_rank.Add(field_list[i] as ProtoApoRank);
				}
				field_list.Clear();
			}
			
			field = m_field_list[1];
			// The previous self_rank is disposed before it is replaced. If slot 1 held nothing or
			// another type, self_rank becomes null and stays null until the next reset.
			if(self_rank != null) {
				self_rank.Dispose();
			}
			self_rank = field.object_value as ProtoApoRank;
			field.object_value = null;
			
		}
	}

	/// <summary>
	/// 同步分数
	/// </summary>
	public class Proto80406002 : ProtoMessage, IDisposable, IObjectInPool {
		public List<ProtoApoRank> apo_rank = new List<ProtoApoRank>();			// 多少层玩家的排行信息
		public ProtoApoRank self_rank = ProtoFactory.Instance().create_instance("ProtoApoRank") as ProtoApoRank;			// 玩家自己排行信息
		public int reward_id;			// 奖励ID
		
		public Proto80406002() {
	        m_field_size = 3;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoApoRank";
			if(apo_rank != null && apo_rank.Count > 0) {
				for(int i=0; i < apo_rank.Count; ++i) {
					apo_rank[i].Dispose();
				}
				apo_rank.Clear();
			}
			if(field.object_value == null) {
				field.object_value = apo_rank;
			} else {
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoApoRank";
			if(self_rank != null) {
				self_rank.reset();
			} else {
				self_rank = ProtoFactory.Instance().create_instance("ProtoApoRank") as ProtoApoRank;
			}
			field.object_value = self_rank;
			
			// Slot 2 adds reward_id. Serialize and Deserialize copy it in the same slot order as
			// the other two fields.
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			reward_id = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto80406002>("Proto80406002", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].object_value = apo_rank;
	        m_field_list[1].object_value = self_rank;
	        m_field_list[2].int32_value = reward_id;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					apo_rank.Add(field_list[i] as ProtoApoRank);
				}
				field_list.Clear();
			}
			
			// This uses the same replacement as the first class: dispose the current self_rank,
			// take the decoded object, and set the slot to null.
			field = m_field_list[1];
			if(self_rank != null) {
				self_rank.Dispose();
			}
			self_rank = field.object_value as ProtoApoRank;
			field.object_value = null;
			
			field = m_field_list[2];
			reward_id = field.int32_value;
			
		}
	}
}
