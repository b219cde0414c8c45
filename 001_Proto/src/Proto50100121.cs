/*
 * Message carrying a list of ProtoMonsterAttRank entries in all_rank, a single ProtoMonsterAttRank
 * in self_rank and an is_open integer, in three field-list slots. reset disposes every entry of
 * all_rank and empties whatever list slot 0 holds. Deserialize moves the entries of the decoded
 * list into all_rank and takes self_rank from slot 1, clearing both slot objects so the public
 * fields own the decoded instances. Serialize points the slots back at the current objects before
 * writing.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto {
	public class Proto50100121 : ProtoMessage, System.IDisposable, IObjectInPool {
		public List<ProtoMonsterAttRank> all_rank = new List<ProtoMonsterAttRank>();
		public ProtoMonsterAttRank self_rank = ProtoFactory.Instance().create_instance("ProtoMonsterAttRank") as ProtoMonsterAttRank;
		public int is_open;
		
		public Proto50100121() {
			m_field_size = 3;
			init_fields();
			reset();
		}		
		
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108; // array
			field.field_type_name = "ProtoMonsterAttRank";
			// Each entry goes back to the pool through Dispose before the list is emptied.
			if ((null != all_rank) && (all_rank.Count > 0)) {
				for (int i  = 0; i < all_rank.Count; ++i) {
					all_rank[i].Dispose();
				}
				all_rank.Clear();
			}
			// After Deserialize the slot is null, so all_rank is attached again; otherwise the
			// list already in the slot is cleared.
			if (null == field.object_value) {
				field.object_value = all_rank;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 8; // msg type
			field.field_type_name = "ProtoMonsterAttRank";
			if (null != self_rank) {
				self_rank.reset();
			} else {
				self_rank = ProtoFactory.Instance().create_instance("ProtoMonsterAttRank") as ProtoMonsterAttRank;
			}
			field.object_value = self_rank;
			field = m_field_list[2];
			field.field_type = 1; // base type
			field.int32_value = 0;
			is_open = 0;
		}
		
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto50100121>("Proto50100121", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = all_rank;
			m_field_list[1].object_value = self_rank;
			m_field_list[2].int32_value = is_open;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list_buff = null;
			field = m_field_list[0];
			// Example: a decoded list of three entries leaves all_rank with exactly those three,
			// since reset emptied it first, and an element that is not a ProtoMonsterAttRank is
			// added as null by the as cast.
			list_buff = (field.object_value as IList);
			field.object_value = null;
			if (null != list_buff) {
				for (int i = 0; i < list_buff.Count; ++i) {
					all_rank.Add(list_buff[i] as ProtoMonsterAttRank);
				}
				// Emptying the buffer leaves all_rank as the only list holding the decoded
				// entries.
				list_buff.Clear();
			}
			field = m_field_list[1];
			// The old self_rank is handed back through Dispose before the decoded object from slot
			// 1 takes its place.
			if (null != self_rank) {
				self_rank.Dispose();
			}
			self_rank = field.object_value as ProtoMonsterAttRank;
			field.object_value = null;
			field = m_field_list[2];
			is_open = field.int32_value;
		}
	}
}
