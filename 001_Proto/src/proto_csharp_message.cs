/*
 * Defines pooled message types. Each one's public fields mirror a fixed, index-ordered list of
 * typed ProtoField slots held by the ProtoMessage base. Each constructor sets the slot count,
 * calls init_fields, then reset, which writes every slot's type tag and zeroes both the slot and
 * its public field. Serialize copies the public fields into their slots by index before calling
 * serialize_stream. Deserialize resets, runs unserialize_stream, then copies the slot values back
 * out. List and nested-message slots share references with the public fields, and Deserialize
 * detaches them so that only the public field keeps the decoded objects.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Has 32 slots. Slot 11 is an array of ProtoHookSkill messages and every other slot is int32.
	/// reset, Serialize and Deserialize each pair a field with the same slot index, so moving a
	/// field to another slot means editing all three methods.
	/// </summary>
	public class ProtoHookDetail:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Owns its ProtoHookSkill elements: reset passes each element to Dispose before clearing
		/// the list. Any element also kept elsewhere is therefore handed to ProtoFactory under that
		/// other holder.
		/// </summary>
		public List<ProtoHookSkill> skill_list = new List<ProtoHookSkill>();
		/// <summary>
		/// The int fields take slots in declaration order (kill_task_monster is 0, hook_list_index
		/// is 10), skip slot 11, which belongs to skill_list, and continue with kill_other at 12
		/// through auto_pick_color at 31.
		/// </summary>
		public int kill_task_monster;
		public int kill_nearby_monster;
		public int auto_pickup;
		public int auto_call_beast;
		public int auto_drug;
		public int auto_drug_blood;
		public int auto_drug_magic;
		public int auto_buy_drug;
		public int stop_hook;
		public int relive_type;
		public int hook_list_index;
		public int kill_other;
		public int auto_drug_blood_beast;
		public int auto_drug_magic_beast;
		public int auto_avoid_boss;
		public int is_hooking;
		public int drug_blood_tick;
		public int drug_magic_tick;
		public int drug_blood_notify_buy;
		public int drug_magic_notify_buy;
		public int auto_back_main;
		public int auto_back_main_blood;
		public int auto_random;
		public int auto_random_blood;
		public int auto_back_main_tick;
		public int auto_random_tick;
		public int hook_monster_sort;
		public int hook_pk_state;
		public int auto_sell;
		public int auto_eat_equipt;
		public int auto_pick_color;
		public ProtoHookDetail()
		{
			// Set before init_fields runs. reset and the two stream methods index slots 0 through
			// 31, so this count has to cover the highest index used.
			m_field_size = 32;
			init_fields();
			// Runs last so that every slot carries its type tag and a zero value before the first
			// Serialize or Deserialize.
			reset();
		}
		/// <summary>
		/// Returns the instance to its empty state: for each slot it stamps the wire type, zeroes
		/// the slot value and zeroes the matching public field. Deserialize calls it first, so it
		/// also clears out a recycled instance before reuse.
		/// </summary>
		public void reset()
		{
			// The local field is reused as a cursor and pointed at each slot in turn.
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			kill_task_monster = 0;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			kill_nearby_monster = 0;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_pickup = 0;
			field = m_field_list[3];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_call_beast = 0;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_drug = 0;
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_drug_blood = 0;
			field = m_field_list[6];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_drug_magic = 0;
			field = m_field_list[7];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_buy_drug = 0;
			field = m_field_list[8];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			stop_hook = 0;
			field = m_field_list[9];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			relive_type = 0;
			field = m_field_list[10];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			hook_list_index = 0;
			field = m_field_list[11];
			// Array-of-message slots record the element type name as well as the type tag. Scalar
			// slots set only the tag.
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_MESSAGE;
			field.field_type_name = "ProtoHookSkill";
			// Each old skill is disposed before the list is emptied. An empty list skips the loop,
			// and the null check guards the loop only.
			if(skill_list != null && skill_list.Count > 0)
			{
				for(int i=0;i<skill_list.Count;i++)
				{
					skill_list[i].Dispose();
				}
				skill_list.Clear();
			}
			// If the slot holds no list, as on the first reset or after Deserialize nulled it, the
			// slot is pointed at skill_list so both share one list. Otherwise the list it already
			// holds is cleared in place.
			if(field.object_value == null)
			{
				field.object_value = skill_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[12];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			kill_other = 0;
			field = m_field_list[13];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_drug_blood_beast = 0;
			field = m_field_list[14];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_drug_magic_beast = 0;
			field = m_field_list[15];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_avoid_boss = 0;
			field = m_field_list[16];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			is_hooking = 0;
			field = m_field_list[17];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			drug_blood_tick = 0;
			field = m_field_list[18];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			drug_magic_tick = 0;
			field = m_field_list[19];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			drug_blood_notify_buy = 0;
			field = m_field_list[20];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			drug_magic_notify_buy = 0;
			field = m_field_list[21];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_back_main = 0;
			field = m_field_list[22];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_back_main_blood = 0;
			field = m_field_list[23];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_random = 0;
			field = m_field_list[24];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_random_blood = 0;
			field = m_field_list[25];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_back_main_tick = 0;
			field = m_field_list[26];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_random_tick = 0;
			field = m_field_list[27];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			hook_monster_sort = 0;
			field = m_field_list[28];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			hook_pk_state = 0;
			field = m_field_list[29];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_sell = 0;
			field = m_field_list[30];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_eat_equipt = 0;
			field = m_field_list[31];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_pick_color = 0;
		}
		/// <summary>
		/// Frees nothing and does not reset state. It passes this instance to
		/// ProtoFactory.recycle_instance with its own class name as the key.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoHookDetail",this);
		}
		/// <summary>
		/// Copies every public field into its slot by index, then lets serialize_stream write the
		/// slots. Changes to public fields made after this call do not reach the stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = kill_task_monster;
			m_field_list[1].int32_value = kill_nearby_monster;
			m_field_list[2].int32_value = auto_pickup;
			m_field_list[3].int32_value = auto_call_beast;
			m_field_list[4].int32_value = auto_drug;
			m_field_list[5].int32_value = auto_drug_blood;
			m_field_list[6].int32_value = auto_drug_magic;
			m_field_list[7].int32_value = auto_buy_drug;
			m_field_list[8].int32_value = stop_hook;
			m_field_list[9].int32_value = relive_type;
			m_field_list[10].int32_value = hook_list_index;
			// Re-points slot 11 at skill_list, which also restores the link when Deserialize has
			// left the slot null.
			m_field_list[11].object_value = skill_list;
			m_field_list[12].int32_value = kill_other;
			m_field_list[13].int32_value = auto_drug_blood_beast;
			m_field_list[14].int32_value = auto_drug_magic_beast;
			m_field_list[15].int32_value = auto_avoid_boss;
			m_field_list[16].int32_value = is_hooking;
			m_field_list[17].int32_value = drug_blood_tick;
			m_field_list[18].int32_value = drug_magic_tick;
			m_field_list[19].int32_value = drug_blood_notify_buy;
			m_field_list[20].int32_value = drug_magic_notify_buy;
			m_field_list[21].int32_value = auto_back_main;
			m_field_list[22].int32_value = auto_back_main_blood;
			m_field_list[23].int32_value = auto_random;
			m_field_list[24].int32_value = auto_random_blood;
			m_field_list[25].int32_value = auto_back_main_tick;
			m_field_list[26].int32_value = auto_random_tick;
			m_field_list[27].int32_value = hook_monster_sort;
			m_field_list[28].int32_value = hook_pk_state;
			m_field_list[29].int32_value = auto_sell;
			m_field_list[30].int32_value = auto_eat_equipt;
			m_field_list[31].int32_value = auto_pick_color;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means old skills are recycled and every value starts at zero. Any
			// slot that unserialize_stream does not fill reads back as 0.
			reset();
			// Fills the slots. All of the copying below depends on this call having run first.
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			kill_task_monster = field.int32_value;
			field = m_field_list[1];
			kill_nearby_monster = field.int32_value;
			field = m_field_list[2];
			auto_pickup = field.int32_value;
			field = m_field_list[3];
			auto_call_beast = field.int32_value;
			field = m_field_list[4];
			auto_drug = field.int32_value;
			field = m_field_list[5];
			auto_drug_blood = field.int32_value;
			field = m_field_list[6];
			auto_drug_magic = field.int32_value;
			field = m_field_list[7];
			auto_buy_drug = field.int32_value;
			field = m_field_list[8];
			stop_hook = field.int32_value;
			field = m_field_list[9];
			relive_type = field.int32_value;
			field = m_field_list[10];
			hook_list_index = field.int32_value;
			field = m_field_list[11];
			// Takes the decoded list and nulls the slot, so that afterwards the slot no longer
			// refers to that list.
			var list_11 = field.object_value as System.Collections.IList;
			field.object_value = null;
			// A slot without an IList, including a null one, adds nothing, and skill_list stays as
			// reset left it.
			if(list_11 != null)
			{
				for(int i=0;i<list_11.Count;i++)
				{
					// Moves each decoded element into skill_list, which reset has just emptied. An
					// entry that is not a ProtoHookSkill is added as null by the `as` cast. For
					// example, three decoded skills give skill_list.Count == 3.
					skill_list.Add(list_11[i] as ProtoHookSkill);
				}
				// Emptying the source list leaves skill_list as the only holder of the moved
				// elements.
				list_11.Clear();
			}
			field = m_field_list[12];
			kill_other = field.int32_value;
			field = m_field_list[13];
			auto_drug_blood_beast = field.int32_value;
			field = m_field_list[14];
			auto_drug_magic_beast = field.int32_value;
			field = m_field_list[15];
			auto_avoid_boss = field.int32_value;
			field = m_field_list[16];
			is_hooking = field.int32_value;
			field = m_field_list[17];
			drug_blood_tick = field.int32_value;
			field = m_field_list[18];
			drug_magic_tick = field.int32_value;
			field = m_field_list[19];
			drug_blood_notify_buy = field.int32_value;
			field = m_field_list[20];
			drug_magic_notify_buy = field.int32_value;
			field = m_field_list[21];
			auto_back_main = field.int32_value;
			field = m_field_list[22];
			auto_back_main_blood = field.int32_value;
			field = m_field_list[23];
			auto_random = field.int32_value;
			field = m_field_list[24];
			auto_random_blood = field.int32_value;
			field = m_field_list[25];
			auto_back_main_tick = field.int32_value;
			field = m_field_list[26];
			auto_random_tick = field.int32_value;
			field = m_field_list[27];
			hook_monster_sort = field.int32_value;
			field = m_field_list[28];
			hook_pk_state = field.int32_value;
			field = m_field_list[29];
			auto_sell = field.int32_value;
			field = m_field_list[30];
			auto_eat_equipt = field.int32_value;
			field = m_field_list[31];
			auto_pick_color = field.int32_value;
		}
	}
	/// <summary>
	/// A single-slot message whose only slot is an array of ints.
	/// </summary>
	public class ProtoHookSkill:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Mirrors slot 0. Deserialize can swap this reference for the list the stream decoded.
		/// </summary>
		public List<int> hook_skill_id = new List<int>();
		public ProtoHookSkill()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// Same pattern as ProtoHookDetail.reset, for the single slot.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_INT;
			// The ints need no disposal, so clearing is enough before the slot is linked or its
			// own list cleared.
			hook_skill_id.Clear();
			if(field.object_value == null)
			{
				field.object_value = hook_skill_id;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoHookSkill",this);
		}
		/// <summary>
		/// Slot 0 is re-pointed at hook_skill_id on every call, because Deserialize nulls it.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = hook_skill_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Adopts the decoded list by reference rather than copying into the old one. If the
			// slot holds anything other than a List<int>, the cast leaves hook_skill_id null.
			hook_skill_id = field.object_value as List<int>;
			// Nulling the slot means the next reset links it back to hook_skill_id.
			field.object_value = null;
		}
	}
	/// <summary>
	/// Seven scalar slots: int32 everywhere except first_id, an int64 in slot 3, and first_name, a
	/// string in slot 4.
	/// </summary>
	public class ProtoScriptChapter:ProtoMessage,IDisposable,IObjectInPool
	{
		public int chapter;
		public int is_passed;
		public int start_level;
		/// <summary>
		/// Slot 3 is tagged PROTO_LONG, so both stream methods read and write it through
		/// int64_value, not int32_value.
		/// </summary>
		public long first_id;
		/// <summary>
		/// Starts as "" rather than null, and reset restores "".
		/// </summary>
		public string first_name = "";
		public int is_started;
		public int best_tick;
		public ProtoScriptChapter()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			chapter = 0;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			is_passed = 0;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			start_level = 0;
			field = m_field_list[3];
			// For every slot, the value member used here and in the stream methods follows this
			// type tag.
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			first_id = 0L;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			first_name = "";
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			is_started = 0;
			field = m_field_list[6];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			best_tick = 0;
		}
		/// <summary>
		/// Gives the instance back to the factory's pool under the name "ProtoScriptChapter".
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoScriptChapter",this);
		}
		/// <summary>
		/// Copies the seven fields into slots 0 to 6 in the order reset declared them.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = chapter;
			m_field_list[1].int32_value = is_passed;
			m_field_list[2].int32_value = start_level;
			m_field_list[3].int64_value = first_id;
			m_field_list[4].string_value = first_name;
			m_field_list[5].int32_value = is_started;
			m_field_list[6].int32_value = best_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes everything before decoding, so absent values read as 0, 0L or "".
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			chapter = field.int32_value;
			field = m_field_list[1];
			is_passed = field.int32_value;
			field = m_field_list[2];
			start_level = field.int32_value;
			field = m_field_list[3];
			first_id = field.int64_value;
			field = m_field_list[4];
			first_name = field.string_value;
			field = m_field_list[5];
			is_started = field.int32_value;
			field = m_field_list[6];
			best_tick = field.int32_value;
		}
	}
	/// <summary>
	/// Eight slots. Slots 1 and 2 hold nested ProtoPairObj messages and slot 4 holds an int array.
	/// </summary>
	public class ProtoSysSetting:ProtoMessage,IDisposable,IObjectInPool
	{
		public int is_shock;
		/// <summary>
		/// Field initializers run before the constructor body, so reset finds music and
		/// sound_effect already created by ProtoFactory. The `as` cast gives null if the factory
		/// returns some other type.
		/// </summary>
		public ProtoPairObj music = (object)ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public ProtoPairObj sound_effect = (object)ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public int screen_type;
		public List<int> shield_type = new List<int>();
		public int turnoff_act_notify;
		public int auto_adjust_express;
		public int fluency_type;
		public ProtoSysSetting()
		{
			// Must cover slots 0 to 7.
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			is_shock = 0;
			// For message slots, object_value is reassigned on every reset, unlike list slots,
			// which are only linked when empty.
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// An existing nested message is reset in place. A null one, for example after
			// Deserialize found no ProtoPairObj, is created again from the factory.
			if(music != null)
			{
				music.reset();
			}
			else
			{
				music = (object)ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			// Whichever branch ran, slot 1 ends up pointing at the current music.
			field.object_value = music;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			if(sound_effect != null)
			{
				sound_effect.reset();
			}
			else
			{
				sound_effect = (object)ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			field.object_value = sound_effect;
			field = m_field_list[3];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			screen_type = 0;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_INT;
			// Same list handling as hook_skill_id: clear the list, then link it or clear the
			// slot's own list.
			shield_type.Clear();
			if(field.object_value == null)
			{
				field.object_value = shield_type;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			turnoff_act_notify = 0;
			field = m_field_list[6];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			auto_adjust_express = 0;
			field = m_field_list[7];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			fluency_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSysSetting",this);
		}
		/// <summary>
		/// Re-points slots 1, 2 and 4 at the current objects on every call, because Deserialize
		/// leaves those slots null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_shock;
			// The nested message is passed by reference, so serialize_stream sees music's current
			// values.
			m_field_list[1].object_value = music;
			m_field_list[2].object_value = sound_effect;
			m_field_list[3].int32_value = screen_type;
			m_field_list[4].object_value = shield_type;
			m_field_list[5].int32_value = turnoff_act_notify;
			m_field_list[6].int32_value = auto_adjust_express;
			m_field_list[7].int32_value = fluency_type;
			serialize_stream(stream);
		}
		/// <summary>
		/// The int slots follow the usual pattern. The nested and list slots are adopted by
		/// reference and then detached.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_shock = field.int32_value;
			field = m_field_list[1];
			// The current music is handed to Dispose. music then takes whatever ProtoPairObj the
			// slot holds after unserialize_stream, or null if it holds none.
			if(music != null)
			{
				music.Dispose();
			}
			// After this assignment the slot is nulled, so music alone refers to the decoded
			// object.
			music = field.object_value as ProtoPairObj;
			field.object_value = null;
			field = m_field_list[2];
			if(sound_effect != null)
			{
				sound_effect.Dispose();
			}
			// Same steps as music, for slot 2.
			sound_effect = field.object_value as ProtoPairObj;
			field.object_value = null;
			field = m_field_list[3];
			screen_type = field.int32_value;
			field = m_field_list[4];
			// The list is adopted by reference, as in ProtoHookSkill, and the slot is nulled after
			// it.
			shield_type = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[5];
			turnoff_act_notify = field.int32_value;
			field = m_field_list[6];
			auto_adjust_express = field.int32_value;
			field = m_field_list[7];
			fluency_type = field.int32_value;
		}
	}
	/// <summary>
	/// Five scalar slots: role_id (int64) in slot 0, role_name (string) in slot 1, and three int32
	/// values in slots 2 to 4.
	/// </summary>
	public class ProtoRpmRoleInfo:ProtoMessage,IDisposable,IObjectInPool
	{
		public long role_id;
		public string role_name = "";
		public int force;
		public int level;
		public int career;
		public ProtoRpmRoleInfo()
		{
			// The count of 5 matches slots 0 to 4, used by each of the three methods.
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			role_id = 0L;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			role_name = "";
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			force = 0;
			field = m_field_list[3];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			career = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRpmRoleInfo",this);
		}
		/// <summary>
		/// role_id goes through int64_value and role_name through string_value, matching the tags
		/// set in reset.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = force;
			m_field_list[3].int32_value = level;
			m_field_list[4].int32_value = career;
			serialize_stream(stream);
		}
		/// <summary>
		/// Reset, decode, then copy the slots out by index.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			role_name = field.string_value;
			field = m_field_list[2];
			force = field.int32_value;
			field = m_field_list[3];
			level = field.int32_value;
			field = m_field_list[4];
			career = field.int32_value;
		}
	}
	/// <summary>
	/// Eight slots: six int32 values in slots 0 to 5, and exp and value as PROTO_DOUBLE in slots 6
	/// and 7.
	/// </summary>
	public class TipsItem:ProtoMessage,IDisposable,IObjectInPool
	{
		public int type;
		public int id;
		public int amount;
		public int extra_1;
		public int vip_type;
		public int is_special;
		/// <summary>
		/// Held as a double and carried through the slot's double_value member.
		/// </summary>
		public double exp;
		public double value;
		public TipsItem()
		{
			// Must cover slots 0 to 7.
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			id = 0;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			amount = 0;
			field = m_field_list[3];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			extra_1 = 0;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			is_special = 0;
			field = m_field_list[6];
			// Double slots are zeroed with 0.0 through double_value, separately from the int32
			// member.
			field.field_type = (ulong)Field_Type_Def.PROTO_DOUBLE;
			field.double_value = 0.0;
			exp = 0.0;
			field = m_field_list[7];
			field.field_type = (ulong)Field_Type_Def.PROTO_DOUBLE;
			field.double_value = 0.0;
			value = 0.0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("TipsItem",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = id;
			m_field_list[2].int32_value = amount;
			m_field_list[3].int32_value = extra_1;
			m_field_list[4].int32_value = vip_type;
			m_field_list[5].int32_value = is_special;
			m_field_list[6].double_value = exp;
			m_field_list[7].double_value = value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			id = field.int32_value;
			field = m_field_list[2];
			amount = field.int32_value;
			field = m_field_list[3];
			extra_1 = field.int32_value;
			field = m_field_list[4];
			vip_type = field.int32_value;
			field = m_field_list[5];
			is_special = field.int32_value;
			field = m_field_list[6];
			exp = field.double_value;
			field = m_field_list[7];
			value = field.double_value;
		}
	}
	/// <summary>
	/// Two slots: role_id (int64) in slot 0 and use_times (int32) in slot 1.
	/// </summary>
	public class ProtoFBUseTimes:ProtoMessage,IDisposable,IObjectInPool
	{
		public long role_id;
		public int use_times;
		public ProtoFBUseTimes()
		{
			// Two slots, matching the two fields.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			role_id = 0L;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			use_times = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoFBUseTimes",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = use_times;
			serialize_stream(stream);
		}
		/// <summary>
		/// After reset, values that were not decoded stay at 0L and 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			use_times = field.int32_value;
		}
	}
	/// <summary>
	/// Three slots: role_id (int64) in slot 0, then pixel_x and pixel_y (int32) in slots 1 and 2.
	/// </summary>
	public class ProtoMoverPos:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// The only 64-bit slot in this type.
		/// </summary>
		public long role_id;
		public int pixel_x;
		public int pixel_y;
		public ProtoMoverPos()
		{
			// Three slots: 0 to 2.
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			role_id = 0L;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			pixel_x = 0;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			pixel_y = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMoverPos",this);
		}
		/// <summary>
		/// Copies role_id and the two coordinates into their slots, then hands off to
		/// serialize_stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			pixel_x = field.int32_value;
			field = m_field_list[2];
			pixel_y = field.int32_value;
		}
	}
	/// <summary>
	/// Eleven slots: longs in 0 and 1, ints in 2 to 4, strings in 5 to 7 and ints in 8 to 10.
	/// </summary>
	public class ProtoCustomerSVCRecord:ProtoMessage,IDisposable,IObjectInPool
	{
		public long record_id;
		public long send_tick;
		public int record_status;
		public int record_read_status;
		public int record_type;
		/// <summary>
		/// The three string fields start as "" and reset sets them back to "".
		/// </summary>
		public string title = "";
		public string content = "";
		public string replay_content = "";
		public int last_evaluate;
		public int opinion_index;
		public int evaluate_star;
		public ProtoCustomerSVCRecord()
		{
			// The count of 11 covers slots 0 to 10, the highest index used below.
			m_field_size = 11;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			record_id = 0L;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_LONG;
			field.int64_value = 0L;
			send_tick = 0L;
			field = m_field_list[2];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			record_status = 0;
			field = m_field_list[3];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			record_read_status = 0;
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			record_type = 0;
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			title = "";
			field = m_field_list[6];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			content = "";
			field = m_field_list[7];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			replay_content = "";
			field = m_field_list[8];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			last_evaluate = 0;
			field = m_field_list[9];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			opinion_index = 0;
			field = m_field_list[10];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			evaluate_star = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoCustomerSVCRecord",this);
		}
		/// <summary>
		/// Both longs travel through int64_value and the three strings through string_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = record_id;
			m_field_list[1].int64_value = send_tick;
			m_field_list[2].int32_value = record_status;
			m_field_list[3].int32_value = record_read_status;
			m_field_list[4].int32_value = record_type;
			m_field_list[5].string_value = title;
			m_field_list[6].string_value = content;
			m_field_list[7].string_value = replay_content;
			m_field_list[8].int32_value = last_evaluate;
			m_field_list[9].int32_value = opinion_index;
			m_field_list[10].int32_value = evaluate_star;
			serialize_stream(stream);
		}
		/// <summary>
		/// Absent strings read back as "" because reset runs first.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			record_id = field.int64_value;
			field = m_field_list[1];
			send_tick = field.int64_value;
			field = m_field_list[2];
			record_status = field.int32_value;
			field = m_field_list[3];
			record_read_status = field.int32_value;
			field = m_field_list[4];
			record_type = field.int32_value;
			field = m_field_list[5];
			title = field.string_value;
			field = m_field_list[6];
			content = field.string_value;
			field = m_field_list[7];
			replay_content = field.string_value;
			field = m_field_list[8];
			last_evaluate = field.int32_value;
			field = m_field_list[9];
			opinion_index = field.int32_value;
			field = m_field_list[10];
			evaluate_star = field.int32_value;
		}
	}
	/// <summary>
	/// Slot order differs from declaration order: gift_sort and gift_type take slots 0 and 1,
	/// value_exts and gift_items 2 and 3, gift_name and gift_desc 4 and 5, the three counts 6 to 8,
	/// and font_color 9.
	/// </summary>
	public class ProtoMediaGiftDef:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Owns its ProtoPairObj elements. gift_items below owns its ProtoItem elements in the same
		/// way, and reset disposes both.
		/// </summary>
		public List<ProtoPairObj> value_exts = new List<ProtoPairObj>();
		public List<ProtoItem> gift_items = new List<ProtoItem>();
		public string gift_name = "";
		public string gift_desc = "";
		public int gift_sort;
		public int gift_type;
		public int use_times;
		public int left_use_times;
		public int icon_id;
		/// <summary>
		/// An int list in slot 9. Deserialize replaces it by reference.
		/// </summary>
		public List<int> font_color = new List<int>();
		public ProtoMediaGiftDef()
		{
			// Ten slots, 0 to 9.
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 is gift_sort even though gift_sort is declared after the two lists and the
			// two strings.
			ProtoField field = m_field_list[0];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			gift_sort = 0;
			field = m_field_list[1];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			gift_type = 0;
			field = m_field_list[2];
			// Element type name "ProtoPairObj" is recorded with the array tag, as for skill_list.
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_MESSAGE;
			field.field_type_name = "ProtoPairObj";
			// Every pair is disposed before the list is cleared. An empty list skips the loop.
			if(value_exts != null && value_exts.Count > 0)
			{
				for(int i=0;i<value_exts.Count;i++)
				{
					value_exts[i].Dispose();
				}
				value_exts.Clear();
			}
			// A null slot is linked to value_exts, and a slot that already holds a list has it
			// cleared in place.
			if(field.object_value == null)
			{
				field.object_value = value_exts;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[3];
			// Same handling for slot 3, with elements of type ProtoItem.
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_MESSAGE;
			field.field_type_name = "ProtoItem";
			// Each ProtoItem is disposed before the list is cleared.
			if(gift_items != null && gift_items.Count > 0)
			{
				for(int i=0;i<gift_items.Count;i++)
				{
					gift_items[i].Dispose();
				}
				gift_items.Clear();
			}
			// Linked to gift_items if null, otherwise the slot's own list is cleared.
			if(field.object_value == null)
			{
				field.object_value = gift_items;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[4];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			gift_name = "";
			field = m_field_list[5];
			field.field_type = (ulong)Field_Type_Def.PROTO_STRING;
			field.string_value = "";
			gift_desc = "";
			field = m_field_list[6];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			use_times = 0;
			field = m_field_list[7];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			left_use_times = 0;
			field = m_field_list[8];
			field.field_type = (ulong)Field_Type_Def.PROTO_INT;
			field.int32_value = 0;
			icon_id = 0;
			field = m_field_list[9];
			// Same pattern as the other int lists: clear, then link or clear.
			field.field_type = (ulong)Field_Type_Def.PROTO_ARRAY_INT;
			font_color.Clear();
			if(field.object_value == null)
			{
				field.object_value = font_color;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		/// <summary>
		/// Returns the gift definition to the factory's pool. Its lists are only emptied by the
		/// next reset.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMediaGiftDef",this);
		}
		/// <summary>
		/// Writes scalars, lists and strings into slots 0 to 9 by slot index, not by declaration
		/// order, then serializes.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = gift_sort;
			m_field_list[1].int32_value = gift_type;
			// Both message lists are re-pointed here, because Deserialize leaves slots 2 and 3
			// null.
			m_field_list[2].object_value = value_exts;
			m_field_list[3].object_value = gift_items;
			m_field_list[4].string_value = gift_name;
			m_field_list[5].string_value = gift_desc;
			m_field_list[6].int32_value = use_times;
			m_field_list[7].int32_value = left_use_times;
			m_field_list[8].int32_value = icon_id;
			m_field_list[9].object_value = font_color;
			serialize_stream(stream);
		}
		/// <summary>
		/// Slots 2 and 3 are moved element by element into the lists that reset just emptied. Slot
		/// 9 is adopted by reference.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			gift_sort = field.int32_value;
			field = m_field_list[1];
			gift_type = field.int32_value;
			field = m_field_list[2];
			// Takes the decoded list and nulls the slot before the elements are moved.
			var list_2 = field.object_value as System.Collections.IList;
			field.object_value = null;
			// Entries that are not ProtoPairObj become null under the cast. For example, two
			// decoded pairs leave value_exts.Count == 2 and the source list empty.
			if(list_2 != null)
			{
				for(int i=0;i<list_2.Count;i++)
				{
					value_exts.Add(list_2[i] as ProtoPairObj);
				}
				list_2.Clear();
			}
			field = m_field_list[3];
			// Same move for slot 3: the decoded ProtoItem entries end up in gift_items.
			var list_3 = field.object_value as System.Collections.IList;
			field.object_value = null;
			// A slot with no IList leaves gift_items empty.
			if(list_3 != null)
			{
				for(int i=0;i<list_3.Count;i++)
				{
					gift_items.Add(list_3[i] as ProtoItem);
				}
				list_3.Clear();
			}
			field = m_field_list[4];
			gift_name = field.string_value;
			field = m_field_list[5];
			gift_desc = field.string_value;
			field = m_field_list[6];
			use_times = field.int32_value;
			field = m_field_list[7];
			left_use_times = field.int32_value;
			field = m_field_list[8];
			icon_id = field.int32_value;
			field = m_field_list[9];
			// If the slot holds no List<int>, font_color ends up null. The slot is then nulled, so
			// the next reset links it again.
			font_color = field.object_value as List<int>;
			field.object_value = null;
		}
	}
}
