/*
 * Monster update with five int counters and a list of ProtoMonster objects in slot 2. reset zeroes
 * the counters, disposes each monster in monster_rec and clears it, and links an empty slot to
 * that list. Serialize writes the current fields into the slots; Deserialize resets, reads, then
 * moves the monsters found in slot 2 into monster_rec.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	//每次怪物血量发生变化的时候要更新
	public class Proto80400902 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_monster;
		public int total_monster;
		/// <summary>
		/// Entries are disposed by reset, so this list owns the ProtoMonster objects it holds.
		/// </summary>
		public List<ProtoMonster> monster_rec = new List<ProtoMonster>();
		public int killed_monster;
		public int hatch_sort;
		public int hatch_cond;
		public Proto80400902() : base()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			left_monster = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_monster = 0;
			__field = m_field_list[2];
			__field.field_type = 108;
			__field.field_type_name = "ProtoMonster";
			// Dispose runs on each entry before Clear; clearing alone would drop the objects
			// without disposing them.
			if(monster_rec != null && monster_rec.Count > 0 )
			{
				for(int i=0;i<monster_rec.Count;i++)
				{
					monster_rec[i].Dispose();
				}
				monster_rec.Clear();
			}
			// A null slot adopts monster_rec; a slot already holding a list keeps it but empties
			// it.
			if(__field.object_value == null)
			{
				__field.object_value = monster_rec;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
			__field = m_field_list[3];
			__field.field_type = 1;
			__field.int32_value = 0;
			killed_monster = 0;
			__field = m_field_list[4];
			__field.field_type = 1;
			__field.int32_value = 0;
			hatch_sort = 0;
			__field = m_field_list[5];
			__field.field_type = 1;
			__field.int32_value = 0;
			hatch_cond = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400902>("Proto80400902",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_monster;
			m_field_list[1].int32_value = total_monster;
			m_field_list[2].object_value = monster_rec;
			m_field_list[3].int32_value = killed_monster;
			m_field_list[4].int32_value = hatch_sort;
			m_field_list[5].int32_value = hatch_cond;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			System.Collections.IList list = null;
			__field = m_field_list[0];
			left_monster = __field.int32_value;
			__field = m_field_list[1];
			total_monster = __field.int32_value;
			__field = m_field_list[2];
			// The slot's list is taken and detached, its elements copied into monster_rec, then
			// emptied, so each ProtoMonster read is held by monster_rec and not by the read list;
			// elements that are not ProtoMonster become null entries.
			list = __field.object_value as System.Collections.IList;
			__field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;i++)
				{
					monster_rec.Add(list[i] as ProtoMonster);
				}
				list.Clear();
			}
			__field = m_field_list[3];
			killed_monster = __field.int32_value;
			__field = m_field_list[4];
			hatch_sort = __field.int32_value;
			__field = m_field_list[5];
			hatch_cond = __field.int32_value;
		}
	}
}
