/*
 * Defines two pooled team messages: a request with three integers, and a reply that adds a list of
 * ProtoTeamInfo entries. Each class binds its public fields to m_field_list slots by index.
 * Serialize copies the fields into the slots and then calls serialize_stream. Deserialize calls
 * reset, then unserialize_stream, then copies the slots back into the fields. Dispose hands the
 * instance back to ProtoFactory under its class name.
 */
using System;
using System.Collections.Generic;

namespace Proto {
	/// <summary>
	/// 请求使用组队
	/// </summary>
	public class Proto10100313 : ProtoMessage, IDisposable, IObjectInPool {
		public int type;					// 请求类型[1,pvp副本推荐]
		public int script_type;				// 操作脚本类型
		public int script_degree;			// 组队人数
		
		/// <summary>
		/// m_field_size is set before init_fields(), and reset() runs last because it writes into
		/// m_field_list entries 0 to 2.
		/// </summary>
		public Proto10100313() {
	        m_field_size = 3;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto10100313>("Proto10100313", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = type;
	        m_field_list[1].int32_value = script_type;
	        m_field_list[2].int32_value = script_degree;
	        serialize_stream(stream);
	    }
	    
	    /// <summary>
	    /// reset() runs first so a reused pooled instance starts from zero, and the slot order 0,
	    /// 1, 2 matches Serialize.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;
			
			field = m_field_list[1];
			script_type = field.int32_value;
			
			field = m_field_list[2];
			script_degree = field.int32_value;
			
		}
	}

	/// <summary>
	/// 使用组队结果,返回组队人员
	/// </summary>
	public class Proto50100313 : ProtoMessage, IDisposable, IObjectInPool {
		public int type;					// 请求类型[1,pvp副本推荐]
		public List<ProtoTeamInfo> team_info = new List<ProtoTeamInfo>();			// 组队信息
		public int script_type;				// 操作脚本类型
		public int script_degree;			// 组队人数
		
		public Proto50100313() {
	        m_field_size = 4;
	        init_fields();
	        reset();
		}

	    public void reset() {
			ProtoField field = null;
			
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamInfo";
			// Held entries are disposed before the list is emptied, so items taken in by an
			// earlier Deserialize go back to their pool. With 2 entries, both get Dispose and then
			// Count becomes 0.
			if(team_info != null && team_info.Count > 0) {
				for(int i=0; i < team_info.Count; ++i) {
					team_info[i].Dispose();
				}
				team_info.Clear();
			}
			// An empty slot is pointed at team_info. If the slot already holds a list, that list
			// is only cleared, not replaced.
			if(field.object_value == null) {
				field.object_value = team_info;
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
		}

	    public void Dispose() { 
	       ProtoFactory.Instance().recycle_instance<Proto50100313>("Proto50100313", this);
	    }

	    public override void Serialize(ProtoWriterStream stream) {
	        m_field_list[0].int32_value = type;
	        m_field_list[1].object_value = team_info;
	        m_field_list[2].int32_value = script_type;
	        m_field_list[3].int32_value = script_degree;
	        serialize_stream(stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;

			field = m_field_list[0];
			type = field.int32_value;
			
			field = m_field_list[1];
			// The decoded list is detached from the slot and its items are moved into team_info.
			// An item of another type is added as null by the as cast. With 3 decoded items,
			// team_info ends with 3 and the decoded list is cleared.
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(field_list != null) {
				for(int i = 0; i < field_list.Count; ++i) {
					team_info.Add(field_list[i] as ProtoTeamInfo);
				}
				field_list.Clear();
			}
			
			field = m_field_list[2];
			script_type = field.int32_value;
			
			field = m_field_list[3];
			script_degree = field.int32_value;
			
		}
	}
}
