/*
 * Carries six values in slots 0 to 5: two ProtoSkill lists (skill_list, transfer_skill), a
 * ProtoPairObj list (skill_key_map), an int list (rama_skill_list) and two int32 values
 * (rama_skill, part). The message owns the object lists: reset disposes their elements, and
 * Deserialize moves decoded elements into them, while the int list is taken over whole. The
 * ProtoMessage base writes or reads the slots, and Dispose returns the instance to the
 * ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400701 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoSkill> skill_list = new List<ProtoSkill>();
		
		public int rama_skill;
		
		public List<int> rama_skill_list = new List<int>();
		
		public int part;
		
		public List<ProtoSkill> transfer_skill = new List<ProtoSkill>();
		
		public List<ProtoPairObj> skill_key_map = new List<ProtoPairObj>();
		
		public Proto50400701()
		{
			base.m_field_size = 6u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 108u;
			field.field_type_name = "ProtoSkill";
			// Slots 0, 4 and 5 follow the same pattern: dispose each element, clear the list, then
			// point an empty slot at the list or clear the list already there.
			if (this.skill_list != null && this.skill_list.Count > 0)
			{
				for (int i = 0; i < this.skill_list.Count; i++)
				{
					this.skill_list[i].Dispose();
				}
				this.skill_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.skill_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.rama_skill = 0;
			field = base.m_field_list[2];
			// Type 101u is set on the int list slot; ints need no Dispose, so only Clear runs.
			field.field_type = 101u;
			this.rama_skill_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = this.rama_skill_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = base.m_field_list[3];
			field.field_type = 1u;
			field.int32_value = 0;
			this.part = 0;
			field = base.m_field_list[4];
			field.field_type = 108u;
			field.field_type_name = "ProtoSkill";
			if (this.transfer_skill != null && this.transfer_skill.Count > 0)
			{
				for (int j = 0; j < this.transfer_skill.Count; j++)
				{
					this.transfer_skill[j].Dispose();
				}
				this.transfer_skill.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.transfer_skill;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = base.m_field_list[5];
			field.field_type = 108u;
			field.field_type_name = "ProtoPairObj";
			if (this.skill_key_map != null && this.skill_key_map.Count > 0)
			{
				for (int k = 0; k < this.skill_key_map.Count; k++)
				{
					this.skill_key_map[k].Dispose();
				}
				this.skill_key_map.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.skill_key_map;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400701>("Proto50400701", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].object_value = this.skill_list;
			base.m_field_list[1].int32_value = this.rama_skill;
			base.m_field_list[2].object_value = this.rama_skill_list;
			base.m_field_list[3].int32_value = this.part;
			base.m_field_list[4].object_value = this.transfer_skill;
			base.m_field_list[5].object_value = this.skill_key_map;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, disposing old skills and emptying all four lists, so decoded
			// entries are not appended to the previous message's.
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			// Slot 0's decoded list is detached, and its ProtoSkill entries are copied into
			// skill_list by reference before it is emptied. For example, four entries give
			// skill_list.Count 4 and list.Count 0.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.skill_list.Add((list[i] as ProtoSkill));
				}
				list.Clear();
			}
			field = base.m_field_list[1];
			this.rama_skill = field.int32_value;
			field = base.m_field_list[2];
			// Unlike the object lists, slot 2's decoded List<int> replaces rama_skill_list itself
			// rather than being copied. The slot is nulled so the next reset points it at that
			// list.
			this.rama_skill_list = (field.object_value as List<int>);
			field.object_value = null;
			field = base.m_field_list[3];
			this.part = field.int32_value;
			field = base.m_field_list[4];
			// The same local list variable is reused for slots 4 and 5, and each time it is
			// reassigned from its own slot before use.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null)
			{
				for (int j = 0; j < list.Count; j++)
				{
					this.transfer_skill.Add((list[j] as ProtoSkill));
				}
				list.Clear();
			}
			field = base.m_field_list[5];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null)
			{
				for (int k = 0; k < list.Count; k++)
				{
					this.skill_key_map.Add((list[k] as ProtoPairObj));
				}
				list.Clear();
			}
		}
	}
}
