/*
 * Describes a team member as a pooled message of nineteen values: four strings, one long, eleven
 * ints, a bool and two lists of pooled objects. Scalars are copied field to slot in Serialize and
 * slot to field in Deserialize, always by the same index. The two lists, ProtoThreeObj in slot 13
 * and ProtoPairObj in slot 14, are passed by reference. Reset disposes their elements and clears
 * them, and Deserialize copies the elements the stream left in each slot into the field lists. The
 * bool rides in an int slot as 1 or 0.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoTeamer : ProtoMessage, IDisposable, IObjectInPool
	{
		public string role_name = "";
		public string full_name = "";
		public long role_id;
		public int role_level;
		public int role_force;
		public int role_career;
		public int role_sex;
		public int vip_type;
		public int online_flag;
		public int prepare;
		public string league_name = "";
		public int team_num;
		public int team_limit;
		public List<ProtoThreeObj> show_info = new List<ProtoThreeObj>();
		public List<ProtoPairObj> mount_info = new List<ProtoPairObj>();
		public string prev = "";
		public int scene_id;
		public int profession;
		/// <summary>
		/// Travels in slot 18's int32_value, written as 1 or 0.
		/// </summary>
		public bool copy_player;
		public  ProtoTeamer()
		{
			// Nineteen slots, 0 to 18; the two list slots sit at 13 and 14.
			m_field_size = 19;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			// String slots start empty, matching the field initializers.
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			role_name = "";
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			full_name = "";
			 _proto_field = m_field_list[(2)];
			// role_id is the only 64-bit slot, typed 2.
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			role_id = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_level = 0;
			 _proto_field = m_field_list[(4)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_force = 0;
			 _proto_field = m_field_list[(5)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_career = 0;
			 _proto_field = m_field_list[(6)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			role_sex = 0;
			 _proto_field = m_field_list[(7)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			vip_type = 0;
			 _proto_field = m_field_list[(8)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			online_flag = 0;
			 _proto_field = m_field_list[(9)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			prepare = 0;
			 _proto_field = m_field_list[(10)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			league_name = "";
			 _proto_field = m_field_list[(11)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			team_num = 0;
			 _proto_field = m_field_list[(12)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			team_limit = 0;
			 _proto_field = m_field_list[(13)];
			_proto_field.field_type = 108;
			_proto_field.field_type_name = "ProtoThreeObj";
			// Elements are disposed back to the factory pool before the list is cleared, so a
			// reused teamer drops its old entries.
			if (show_info!=null && show_info.Count>0)
			{
				for (int i = 0; i < show_info.Count; i++)
				{
					show_info[i].Dispose();
				}
				show_info.Clear();
			}
			// The first reset, and each reset after Deserialize, finds the slot empty and points
			// it at show_info; otherwise the list in the slot is cleared.
			if (_proto_field.object_value==null)
			{
				_proto_field.object_value = show_info;
			}
			else
			{
				(_proto_field.object_value as System.Collections.IList).Clear();
			}
			 _proto_field = m_field_list[(14)];
			_proto_field.field_type = 108;
			_proto_field.field_type_name = "ProtoPairObj";
			// Same dispose-then-clear pass for the mount list in slot 14.
			if (mount_info!=null && mount_info.Count>0)
			{
				for (int i = 0; i < mount_info.Count; i++)
				{
					mount_info[i].Dispose();
				}
				mount_info.Clear();
			}
			if (_proto_field.object_value==null)
			{
				_proto_field.object_value = mount_info;
			}
			else
			{
				(_proto_field.object_value as System.Collections.IList).Clear();
			}
			 _proto_field = m_field_list[(15)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			prev = "";
			 _proto_field = m_field_list[(16)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			scene_id = 0;
			 _proto_field = m_field_list[(17)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			profession = 0;
			 _proto_field = m_field_list[(18)];
			// Type 10 slot, but the value lives in int32_value, with zero meaning false.
			_proto_field.field_type = 10;
			_proto_field.int32_value = 0;
			copy_player = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoTeamer", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Strings are copied as they are; only reset guarantees they are empty rather than
			// null.
			m_field_list[(0)].string_value = role_name;
			m_field_list[(1)].string_value = full_name;
			m_field_list[(2)].int64_value = role_id;
			m_field_list[(3)].int32_value = role_level;
			m_field_list[(4)].int32_value = role_force;
			m_field_list[(5)].int32_value = role_career;
			m_field_list[(6)].int32_value = role_sex;
			m_field_list[(7)].int32_value = vip_type;
			m_field_list[(8)].int32_value = online_flag;
			m_field_list[(9)].int32_value = prepare;
			m_field_list[(10)].string_value = league_name;
			m_field_list[(11)].int32_value = team_num;
			m_field_list[(12)].int32_value = team_limit;
			// Both lists go in by reference, so serialize_stream reads the live lists.
			m_field_list[(13)].object_value = show_info;
			m_field_list[(14)].object_value = mount_info;
			m_field_list[(15)].string_value = prev;
			m_field_list[(16)].int32_value = scene_id;
			m_field_list[(17)].int32_value = profession;
			// true becomes 1 and false becomes 0.
			m_field_list[(18)].int32_value = copy_player? 1: 0;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset empties show_info and mount_info first, so the copy loops below append to
			// empty lists.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			System.Collections.IList _array_value = null;
			_proto_field = m_field_list[(0)];
			role_name = _proto_field.string_value;
			_proto_field = m_field_list[(1)];
			full_name = _proto_field.string_value;
			_proto_field = m_field_list[(2)];
			role_id = _proto_field.int64_value;
			_proto_field = m_field_list[(3)];
			role_level = _proto_field.int32_value;
			_proto_field = m_field_list[(4)];
			role_force = _proto_field.int32_value;
			_proto_field = m_field_list[(5)];
			role_career = _proto_field.int32_value;
			_proto_field = m_field_list[(6)];
			role_sex = _proto_field.int32_value;
			_proto_field = m_field_list[(7)];
			vip_type = _proto_field.int32_value;
			_proto_field = m_field_list[(8)];
			online_flag = _proto_field.int32_value;
			_proto_field = m_field_list[(9)];
			prepare = _proto_field.int32_value;
			_proto_field = m_field_list[(10)];
			league_name = _proto_field.string_value;
			_proto_field = m_field_list[(11)];
			team_num = _proto_field.int32_value;
			_proto_field = m_field_list[(12)];
			team_limit = _proto_field.int32_value;
			_proto_field = m_field_list[(13)];
			 _array_value = _proto_field.object_value as System.Collections.IList;
			// Cleared so the next reset points slot 13 back at show_info.
			_proto_field.object_value = null;
			if (_array_value!=null)
			{
				for (int i = 0; i < _array_value.Count; i++)
				{
					// An element of another type is added as null by the as cast.
					show_info.Add(_array_value[i] as ProtoThreeObj);
				}
				_array_value.Clear();
			}
			_proto_field = m_field_list[(14)];
			 _array_value = _proto_field.object_value as System.Collections.IList;
			_proto_field.object_value = null;
			// Same copy for slot 14 into mount_info; a null or non-list slot value skips the loop
			// and leaves mount_info empty.
			if (_array_value!=null)
			{
				for (int i = 0; i < _array_value.Count; i++)
				{
					mount_info.Add(_array_value[i] as ProtoPairObj);
				}
				_array_value.Clear();
			}
			_proto_field = m_field_list[(15)];
			prev = _proto_field.string_value;
			_proto_field = m_field_list[(16)];
			scene_id = _proto_field.int32_value;
			_proto_field = m_field_list[(17)];
			profession = _proto_field.int32_value;
			_proto_field = m_field_list[(18)];
			// Any non-zero int reads as true, so 5 gives true and only 0 gives false.
			copy_player = (_proto_field.int32_value == 0)? false: true;
		}
	}
}
