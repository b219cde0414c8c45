/*
 * Status message with 32 slots: mostly int counters, a list of ProtoMonster objects in slot 7, two
 * int lists in slots 18 and 22, and the string poem_text in slot 21. reset zeroes every int slot,
 * disposes and clears the monster objects, clears the int lists and points empty list slots at
 * this instance's lists. Serialize copies each field into its slot before serialize_stream;
 * Deserialize resets, reads, then pulls values back, moving monster elements into monster_rec and
 * taking over the int lists the slots hold.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	//通知客户端副本当前的剩余时间、剩余怪物、总共怪物、波次、Npc保护值等信息
	public class Proto50400903 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_sec;
		public int script_sort;
		public int total_sec;
		public int left_relive;
		public int total_relive;
		public int left_monster;
		public int total_monster;
		/// <summary>
		/// Owns its ProtoMonster elements: reset calls Dispose on each before clearing, so an entry
		/// placed here should not also be kept in a list that outlives a reset.
		/// </summary>
		public List<ProtoMonster> monster_rec = new List<ProtoMonster>();
		public int top_evencut;
		public int script_status;
		public int killed_monster;
		public int current_wave;
		public int current_floor;
		public int protect_npc_blood;
		public int protect_npc_maxblood;
		public int piece;
		public int chapter;
		public int used_sec;
		/// <summary>
		/// Replaced by the list object found in slot 18 on Deserialize, so a reference taken before
		/// Deserialize may not be the list held afterwards.
		/// </summary>
		public List<int> puppet_list = new List<int>();
		public int rescue_sort;
		public int rescue_left;
		public string poem_text = "";
		/// <summary>
		/// Like puppet_list, replaced by the list held in slot 22 after reading.
		/// </summary>
		public List<int> poem_appear_index = new List<int>();
		public int poem_size;
		public int is_first_script;
		public int difficulty;
		public int day_pass_time;
		public int hatch_sort;
		public int hatch_cond;
		public int total_wave;
		public int begin_wave;
		public int get_exp;
		public Proto50400903() : base()
		{
			// 32 slots, indexed 0 to 31 below; reset, Serialize and Deserialize share each field's
			// index, so a new field needs the same new index in all three and a larger size here.
			m_field_size = 32;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			left_sec = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			script_sort = 0;
			__field = m_field_list[2];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_sec = 0;
			__field = m_field_list[3];
			__field.field_type = 1;
			__field.int32_value = 0;
			left_relive = 0;
			__field = m_field_list[4];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_relive = 0;
			__field = m_field_list[5];
			__field.field_type = 1;
			__field.int32_value = 0;
			left_monster = 0;
			__field = m_field_list[6];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_monster = 0;
			__field = m_field_list[7];
			__field.field_type = 108;
			__field.field_type_name = "ProtoMonster";
			// Each ProtoMonster is disposed before the list is cleared, since Clear alone would
			// drop them without passing them to Dispose.
			if(monster_rec != null && monster_rec.Count > 0 )
			{
				for(int i=0;i<monster_rec.Count;i++)
				{
					monster_rec[i].Dispose();
				}
				monster_rec.Clear();
			}
			// On a null slot the slot adopts monster_rec itself; if the slot already holds a list,
			// that list is emptied instead of being replaced.
			if(__field.object_value == null)
			{
				__field.object_value = monster_rec;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
			__field = m_field_list[8];
			__field.field_type = 1;
			__field.int32_value = 0;
			top_evencut = 0;
			__field = m_field_list[9];
			__field.field_type = 1;
			__field.int32_value = 0;
			script_status = 0;
			__field = m_field_list[10];
			__field.field_type = 1;
			__field.int32_value = 0;
			killed_monster = 0;
			__field = m_field_list[11];
			__field.field_type = 1;
			__field.int32_value = 0;
			current_wave = 0;
			__field = m_field_list[12];
			__field.field_type = 1;
			__field.int32_value = 0;
			current_floor = 0;
			__field = m_field_list[13];
			__field.field_type = 1;
			__field.int32_value = 0;
			protect_npc_blood = 0;
			__field = m_field_list[14];
			__field.field_type = 1;
			__field.int32_value = 0;
			protect_npc_maxblood = 0;
			__field = m_field_list[15];
			__field.field_type = 1;
			__field.int32_value = 0;
			piece = 0;
			__field = m_field_list[16];
			__field.field_type = 1;
			__field.int32_value = 0;
			chapter = 0;
			__field = m_field_list[17];
			__field.field_type = 1;
			__field.int32_value = 0;
			used_sec = 0;
			__field = m_field_list[18];
			__field.field_type = 101;
			// Int lists hold plain values, so they are only cleared, with no Dispose per element.
			puppet_list.Clear();
			if(__field.object_value == null)
			{
				__field.object_value = puppet_list;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
			__field = m_field_list[19];
			__field.field_type = 1;
			__field.int32_value = 0;
			rescue_sort = 0;
			__field = m_field_list[20];
			__field.field_type = 1;
			__field.int32_value = 0;
			rescue_left = 0;
			__field = m_field_list[21];
			// The string slot is reset to empty rather than null, matching poem_text's initial
			// value.
			__field.field_type = 7;
			__field.string_value = "";
			poem_text = "";
			__field = m_field_list[22];
			__field.field_type = 101;
			poem_appear_index.Clear();
			if(__field.object_value == null)
			{
				__field.object_value = poem_appear_index;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
			__field = m_field_list[23];
			__field.field_type = 1;
			__field.int32_value = 0;
			poem_size = 0;
			__field = m_field_list[24];
			__field.field_type = 1;
			__field.int32_value = 0;
			is_first_script = 0;
			__field = m_field_list[25];
			__field.field_type = 1;
			__field.int32_value = 0;
			difficulty = 0;
			__field = m_field_list[26];
			__field.field_type = 1;
			__field.int32_value = 0;
			day_pass_time = 0;
			__field = m_field_list[27];
			__field.field_type = 1;
			__field.int32_value = 0;
			hatch_sort = 0;
			__field = m_field_list[28];
			__field.field_type = 1;
			__field.int32_value = 0;
			hatch_cond = 0;
			__field = m_field_list[29];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_wave = 0;
			__field = m_field_list[30];
			__field.field_type = 1;
			__field.int32_value = 0;
			begin_wave = 0;
			__field = m_field_list[31];
			__field.field_type = 1;
			__field.int32_value = 0;
			get_exp = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400903>("Proto50400903",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_sec;
			m_field_list[1].int32_value = script_sort;
			m_field_list[2].int32_value = total_sec;
			m_field_list[3].int32_value = left_relive;
			m_field_list[4].int32_value = total_relive;
			m_field_list[5].int32_value = left_monster;
			m_field_list[6].int32_value = total_monster;
			// The slot takes the current list reference, so whatever list monster_rec points to at
			// this moment is the one written.
			m_field_list[7].object_value = monster_rec;
			m_field_list[8].int32_value = top_evencut;
			m_field_list[9].int32_value = script_status;
			m_field_list[10].int32_value = killed_monster;
			m_field_list[11].int32_value = current_wave;
			m_field_list[12].int32_value = current_floor;
			m_field_list[13].int32_value = protect_npc_blood;
			m_field_list[14].int32_value = protect_npc_maxblood;
			m_field_list[15].int32_value = piece;
			m_field_list[16].int32_value = chapter;
			m_field_list[17].int32_value = used_sec;
			m_field_list[18].object_value = puppet_list;
			m_field_list[19].int32_value = rescue_sort;
			m_field_list[20].int32_value = rescue_left;
			m_field_list[21].string_value = poem_text;
			m_field_list[22].object_value = poem_appear_index;
			m_field_list[23].int32_value = poem_size;
			m_field_list[24].int32_value = is_first_script;
			m_field_list[25].int32_value = difficulty;
			m_field_list[26].int32_value = day_pass_time;
			m_field_list[27].int32_value = hatch_sort;
			m_field_list[28].int32_value = hatch_cond;
			m_field_list[29].int32_value = total_wave;
			m_field_list[30].int32_value = begin_wave;
			m_field_list[31].int32_value = get_exp;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, disposing and clearing the previous monster entries and zeroing
			// each counter, before unserialize_stream fills the slots.
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			System.Collections.IList list = null;
			__field = m_field_list[0];
			left_sec = __field.int32_value;
			__field = m_field_list[1];
			script_sort = __field.int32_value;
			__field = m_field_list[2];
			total_sec = __field.int32_value;
			__field = m_field_list[3];
			left_relive = __field.int32_value;
			__field = m_field_list[4];
			total_relive = __field.int32_value;
			__field = m_field_list[5];
			left_monster = __field.int32_value;
			__field = m_field_list[6];
			total_monster = __field.int32_value;
			__field = m_field_list[7];
			// The slot's list is detached before copying; its elements are added to monster_rec
			// one by one, then that list is cleared. For three monsters read, monster_rec gains
			// those three and the read list ends with none.
			list = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;i++)
				{
					// An element that is not a ProtoMonster is added as null by the as cast, so
					// every element read produces one entry.
					monster_rec.Add(list[i] as ProtoMonster);
				}
				list.Clear();
			}
			__field = m_field_list[8];
			top_evencut = __field.int32_value;
			__field = m_field_list[9];
			script_status = __field.int32_value;
			__field = m_field_list[10];
			killed_monster = __field.int32_value;
			__field = m_field_list[11];
			current_wave = __field.int32_value;
			__field = m_field_list[12];
			current_floor = __field.int32_value;
			__field = m_field_list[13];
			protect_npc_blood = __field.int32_value;
			__field = m_field_list[14];
			protect_npc_maxblood = __field.int32_value;
			__field = m_field_list[15];
			piece = __field.int32_value;
			__field = m_field_list[16];
			chapter = __field.int32_value;
			__field = m_field_list[17];
			used_sec = __field.int32_value;
			__field = m_field_list[18];
			// puppet_list takes the slot's list object directly instead of copying; the as cast
			// yields null if the slot holds something else, and the slot is set to null so only
			// puppet_list refers to the list until reset assigns it again.
			puppet_list = __field.object_value as System.Collections.Generic.List<int>;
			__field.object_value = null;
			__field = m_field_list[19];
			rescue_sort = __field.int32_value;
			__field = m_field_list[20];
			rescue_left = __field.int32_value;
			__field = m_field_list[21];
			// poem_text comes from string_value, not object_value like the list slots around it.
			poem_text = __field.string_value;
			__field = m_field_list[22];
			poem_appear_index = __field.object_value as System.Collections.Generic.List<int>;
			__field.object_value = null;
			__field = m_field_list[23];
			poem_size = __field.int32_value;
			__field = m_field_list[24];
			is_first_script = __field.int32_value;
			__field = m_field_list[25];
			difficulty = __field.int32_value;
			__field = m_field_list[26];
			day_pass_time = __field.int32_value;
			__field = m_field_list[27];
			hatch_sort = __field.int32_value;
			__field = m_field_list[28];
			hatch_cond = __field.int32_value;
			__field = m_field_list[29];
			total_wave = __field.int32_value;
			__field = m_field_list[30];
			begin_wave = __field.int32_value;
			__field = m_field_list[31];
			get_exp = __field.int32_value;
		}
	}
}
