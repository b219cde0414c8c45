/*
 * Defines pooled message classes that each mirror their public members into an indexed list of
 * fields (slots), which the base message reads from and writes to. Each constructor sets the slot
 * count, builds the slots and calls reset. reset zeroes every member, resets nested messages in
 * place or creates them from the factory, disposes list elements, and points the object slots at
 * the members. Serialize copies the members into the slots before calling the base writer.
 * Deserialize resets, runs the base reader, then moves values and objects out of the slots and
 * nulls each object slot so that every decoded object has one holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto 
{ 
	/// <summary>
	/// Fourteen slots, index 0 to 13, each tied to one public member in declaration order; reset,
	/// Serialize and Deserialize must all use the same index for the same member, or values land in
	/// the wrong field.
	/// </summary>
	public class Proto51400344 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//额外奖励经验        
		public int extra_exp;
		//额外奖励物品        
		public List<ProtoItem> extra_item = new List<ProtoItem>();
		//快速完成消耗元宝     无论只要有物品奖励，就要消耗这个，如果用户没有元宝或绑定元宝，走弹框让用户选择元宝充值        
		public ProtoMoney fast_gold = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//当前例行任务，0的话后面的routine_task_index跟total_routine_size没意义        
		public int routine_task_index;
		//例行任务轮次        
		public int total_routine_size;
		//对应任务ID，跟其它任务信息        
		public ProtoTaskInfo routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
		//双倍        
		public ProtoMoney double_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//额外        
		public ProtoMoney extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//后端没开双倍活动或能客户端计算的奖励        
		public ProtoMoney task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//任务奖励经验        
		public int task_award_exp;
		//任务奖励物品        
		public List<ProtoItem> task_award_item = new List<ProtoItem>();
		//下一次例行任务信息，没有后面任务ID是0        
		public ProtoTaskInfo next_routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
		//奖励模版ID        
		public int award_id;
		//额外奖励ID        
		public int extra_award_id;

		/// <summary>
		/// The order matters: m_field_size is set before init_fields runs, and reset indexes
		/// m_field_list up to slot 13, so it must come last; the size 14 has to cover that highest
		/// index.
		/// </summary>
		public Proto51400344()
		{
			m_field_size = 14;
			init_fields();
			reset();
		}

		/// <summary>
		/// Returns the message to an empty state without discarding its nested objects: int members
		/// and their slots go to 0, nested messages are reset in place, and each list is emptied
		/// after its elements are disposed.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			// Both the slot and the member are zeroed, so a pooled instance carries no value from
			// its previous use into the next Serialize or Deserialize.
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			extra_exp = 0;

			field = m_field_list[1];
			// The type code and element type name are rewritten on every reset, so the slot is set
			// up for a list of ProtoItem whatever a previous use left in it.
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Each element is disposed before the clear, so items from a previous use are handed
			// back rather than just dropped; with two items, both get Dispose and Count ends at 0.
			if (extra_item != null && extra_item.Count > 0)
			{
				for (int i = 0; i < extra_item.Count; i++)
				{
					extra_item[i].Dispose();
				}
				extra_item.Clear();
			}
			
			// Deserialize leaves this slot null, so the first reset after it links the member list
			// back in; if the slot still holds a list, that list is cleared instead of being
			// replaced.
			if (field.object_value == null)
			{
				field.object_value = extra_item;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			// The existing nested message is kept and reset when present; a new one comes from the
			// factory only when the member is null, for example after Deserialize found no
			// ProtoMoney in the slot.
			if (fast_gold != null)
			{
				fast_gold.reset();
			}
			else
			{
				fast_gold = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			// The slot is pointed at the member object, the same reference Serialize will put
			// there again.
			field.object_value = fast_gold;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			routine_task_index = 0;

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			total_routine_size = 0;

			field = m_field_list[5];
			field.field_type = 8;
			field.field_type_name = "ProtoTaskInfo";
			// Same keep-and-reset pattern for the task info; a null member is replaced by a fresh
			// factory instance.
			if (routine_task != null)
			{
				routine_task.reset();
			}
			else
			{
				routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
			}
			field.object_value = routine_task;

			field = m_field_list[6];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			if (double_award_money != null)
			{
				double_award_money.reset();
			}
			else
			{
				double_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = double_award_money;

			field = m_field_list[7];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			if (extra_money != null)
			{
				extra_money.reset();
			}
			else
			{
				extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = extra_money;

			field = m_field_list[8];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			if (task_award_money != null)
			{
				task_award_money.reset();
			}
			else
			{
				task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = task_award_money;

			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			task_award_exp = 0;

			field = m_field_list[10];
			// This second item list follows the same dispose, clear and relink steps as slot 1.
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if (task_award_item != null && task_award_item.Count > 0)
			{
				for (int i = 0; i < task_award_item.Count; i++)
				{
					task_award_item[i].Dispose();
				}
				task_award_item.Clear();
			}
			
			if (field.object_value == null)
			{
				field.object_value = task_award_item;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[11];
			field.field_type = 8;
			field.field_type_name = "ProtoTaskInfo";
			// The next task info is reset in place like routine_task, so both nested task objects
			// survive pooling.
			if (next_routine_task != null)
			{
				next_routine_task.reset();
			}
			else
			{
				next_routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
			}
			field.object_value = next_routine_task;

			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			award_id = 0;

			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			extra_award_id = 0;

		}

		/// <summary>
		/// Hands this instance to the factory under the key Proto51400344; this method itself
		/// disposes no nested messages or list items, which only reset and Deserialize do.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400344>("Proto51400344", this);
		}

		/// <summary>
		/// The public members are the source of truth and the slots are refreshed only here, right
		/// before serialize_stream, so whatever was assigned to the fields after Deserialize is
		/// what gets written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = extra_exp;
			m_field_list[1].object_value = extra_item;
			m_field_list[2].object_value = fast_gold;
			m_field_list[3].int32_value = routine_task_index;
			m_field_list[4].int32_value = total_routine_size;
			m_field_list[5].object_value = routine_task;
			m_field_list[6].object_value = double_award_money;
			m_field_list[7].object_value = extra_money;
			m_field_list[8].object_value = task_award_money;
			m_field_list[9].int32_value = task_award_exp;
			m_field_list[10].object_value = task_award_item;
			m_field_list[11].object_value = next_routine_task;
			m_field_list[12].int32_value = award_id;
			m_field_list[13].int32_value = extra_award_id;

			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first so every member and slot starts empty; unserialize_stream then fills
		/// the slots, and each value is copied or moved back into its member in slot order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			extra_exp = field.int32_value;

			// The decoded list is taken out of the slot and the slot is nulled, so the next reset
			// links the member list back in.
			field = m_field_list[1];
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				// Items are moved, not copied: with three decoded items, all three are appended to
				// extra_item and the decoded list is then cleared, so only extra_item holds them.
				for (int i = 0; i < list.Count; i++)
				{
					extra_item.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}

			field = m_field_list[2];
			// The object that reset prepared is disposed before it is replaced; the member then
			// becomes whatever the slot holds cast to ProtoMoney, or null if the slot holds
			// anything else.
			if (fast_gold != null)
			{
				fast_gold.Dispose();
			}
			fast_gold = field.object_value as ProtoMoney;
			// Nulling the slot leaves the member as the only holder of the decoded object until
			// reset or Serialize points the slot at it again.
			field.object_value = null;

			field = m_field_list[3];
			routine_task_index = field.int32_value;

			field = m_field_list[4];
			total_routine_size = field.int32_value;

			field = m_field_list[5];
			// Same dispose-then-take pattern as fast_gold, applied to the current task info.
			if (routine_task != null)
			{
				routine_task.Dispose();
			}
			routine_task = field.object_value as ProtoTaskInfo;
			field.object_value = null;

			field = m_field_list[6];
			// The two money members at slots 6 and 7 follow the fast_gold pattern as well.
			if (double_award_money != null)
			{
				double_award_money.Dispose();
			}
			double_award_money = field.object_value as ProtoMoney;
			field.object_value = null;

			field = m_field_list[7];
			if (extra_money != null)
			{
				extra_money.Dispose();
			}
			extra_money = field.object_value as ProtoMoney;
			field.object_value = null;

			field = m_field_list[8];
			// The last money member follows the same pattern, so no slot keeps a reference to it
			// after this call.
			if (task_award_money != null)
			{
				task_award_money.Dispose();
			}
			task_award_money = field.object_value as ProtoMoney;
			field.object_value = null;

			field = m_field_list[9];
			task_award_exp = field.int32_value;

			field = m_field_list[10];
			// The second item list is moved exactly like extra_item: appended one by one, after
			// which the decoded list is cleared.
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					task_award_item.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}

			field = m_field_list[11];
			// The next task info is swapped in the same way, and its slot is nulled afterwards.
			if (next_routine_task != null)
			{
				next_routine_task.Dispose();
			}
			next_routine_task = field.object_value as ProtoTaskInfo;
			field.object_value = null;

			field = m_field_list[12];
			award_id = field.int32_value;

			field = m_field_list[13];
			extra_award_id = field.int32_value;

		}
	} 

	/// <summary>
	/// Single-slot message carrying only skill_id at index 0; the size of 1 matches that one index.
	/// </summary>
	public class Proto10400711 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//技能id        
		public int skill_id;

		public Proto10400711()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes both the slot and the member so a pooled instance starts clean.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400711>("Proto10400711", this);
		}

		/// <summary>
		/// The member is copied into its slot just before writing, so assignments made after
		/// construction are the ones sent.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;

			serialize_stream(stream);
		}

		/// <summary>
		/// Because reset runs before the read, a slot that the stream does not set yields skill_id
		/// 0 rather than an old value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			skill_id = field.int32_value;

		}
	} 

	/// <summary>
	/// Three int slots in the order skill_id, skill_level, savvy; Serialize and Deserialize must
	/// keep that index order.
	/// </summary>
	public class Proto50400711 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//技能id        
		public int skill_id;
		//技能等级        
		public int skill_level;
		//悟性点数 0：则不限制。因为玩家的参悟结果不一定，有些结果使用龙血是可以归零的.        
		public int savvy;

		public Proto50400711()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Only int slots here, so reset just writes 0 to each slot and member without any object
		/// handling.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_level = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			savvy = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400711>("Proto50400711", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;
			m_field_list[1].int32_value = skill_level;
			m_field_list[2].int32_value = savvy;

			serialize_stream(stream);
		}

		/// <summary>
		/// Values are copied back in the same index order Serialize used: 0, 1, then 2.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			skill_id = field.int32_value;

			field = m_field_list[1];
			skill_level = field.int32_value;

			field = m_field_list[2];
			savvy = field.int32_value;

		}
	} 

	/// <summary>
	/// Three int slots holding the equipment part, the socket and the package index, in that order.
	/// </summary>
	public class Proto11400617 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//要摘取宝石的装备        
		public int part;
		//要摘取的插槽        
		public int jewel_hole;
		//使用的包裹索引        
		public int pkg_index;

		public Proto11400617()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// All three slots get the same int type code and a value of 0, matching the zeroed
		/// members.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			jewel_hole = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400617>("Proto11400617", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			m_field_list[1].int32_value = jewel_hole;
			m_field_list[2].int32_value = pkg_index;

			serialize_stream(stream);
		}

		/// <summary>
		/// Each decoded int goes to the member at the same index it was written from.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			part = field.int32_value;

			field = m_field_list[1];
			jewel_hole = field.int32_value;

			field = m_field_list[2];
			pkg_index = field.int32_value;

		}
	} 

	/// <summary>
	/// Four int slots; jewel_item_bind travels as an int, not a bool, so any conversion is left to
	/// the caller.
	/// </summary>
	public class Proto51400617 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//宝石摘取成功的装备部位        
		public int part;
		//宝石摘取成功的插槽        
		public int jewel_index;
		//摘取宝石物品ID        
		public int jewel_item_id;
		//摘取宝石物品是否绑定        
		public int jewel_item_bind;

		public Proto51400617()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Resets all four int slots and members to 0.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			jewel_index = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			jewel_item_id = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			jewel_item_bind = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400617>("Proto51400617", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			m_field_list[1].int32_value = jewel_index;
			m_field_list[2].int32_value = jewel_item_id;
			m_field_list[3].int32_value = jewel_item_bind;

			serialize_stream(stream);
		}

		/// <summary>
		/// Copies slots 0 to 3 back into part, jewel_index, jewel_item_id and jewel_item_bind.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			part = field.int32_value;

			field = m_field_list[1];
			jewel_index = field.int32_value;

			field = m_field_list[2];
			jewel_item_id = field.int32_value;

			field = m_field_list[3];
			jewel_item_bind = field.int32_value;

		}
	} 

	/// <summary>
	/// Single-slot message carrying only part at index 0.
	/// </summary>
	public class Proto11400618 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//装备部位        
		public int part;

		public Proto11400618()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400618>("Proto11400618", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;

			serialize_stream(stream);
		}

		/// <summary>
		/// Reset before the read means a slot left unset by the stream gives part 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			part = field.int32_value;

		}
	} 

	/// <summary>
	/// Two int slots, part then dipping, with no nested objects to manage.
	/// </summary>
	public class Proto51400618 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//骨骼索引        
		public int part;
		//洗练        
		public int dipping;

		public Proto51400618()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			dipping = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400618>("Proto51400618", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			m_field_list[1].int32_value = dipping;

			serialize_stream(stream);
		}

		/// <summary>
		/// Copies both decoded ints back without any range check, so callers see exactly what was
		/// read.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			part = field.int32_value;

			field = m_field_list[1];
			dipping = field.int32_value;

		}
	} 

	/// <summary>
	/// Mixes an int slot, a list of plain ints and a bool carried in an int slot.
	/// </summary>
	public class Proto11400619 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//洗练部位        
		public int part;
		//要保留的属性 有三条属性 这里就会有三个情况：1：3 2：2 3：1 3：0 这里没有勾选的话就给后段发0        
		public List<int> lock_list = new List<int>();
		//是否补足洗练道具         
		public bool add_money;

		public Proto11400619()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Clears the int list and resets the bool slot to 0 so the message is empty for reuse.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			part = 0;

			field = m_field_list[1];
			// Unlike the object lists, this int list has no element type name and no elements to
			// dispose, so it is simply cleared.
			field.field_type = 101;
			lock_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = lock_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			// The bool travels in an int slot; reset puts 0 there, which matches add_money being
			// false.
			field = m_field_list[2];
			field.field_type = 10;
			field.int32_value = 0;
			add_money = false;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400619>("Proto11400619", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = part;
			// The member list itself is placed in the slot, not a copy, so the writer sees the
			// current entries.
			m_field_list[1].object_value = (object)lock_list;

			// true is sent as 1 and false as 0.
			m_field_list[2].int32_value = add_money == true ? 1 : 0;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			part = field.int32_value;

			field = m_field_list[1];
			// The member takes over the decoded list object itself instead of copying its items,
			// and the slot is nulled so that list has one holder; the next reset clears it and
			// links it back.
			lock_list = field.object_value as List<int>;
			field.object_value = null;

			field = m_field_list[2];
			// Any nonzero value reads as true: 1 or 2 gives true, and only 0 gives false.
			add_money = field.int32_value == 0 ? false : true;

		}
	} 

	/// <summary>
	/// Single-slot message carrying only task_id at index 0.
	/// </summary>
	public class Proto11400345 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//任务id        
		public int task_id;

		public Proto11400345()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			task_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400345>("Proto11400345", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;

			serialize_stream(stream);
		}

		/// <summary>
		/// Resets, reads, then copies slot 0 into task_id.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			task_id = field.int32_value;

		}
	} 

	/// <summary>
	/// Two int slots, task_id then star_level.
	/// </summary>
	public class Proto51400345 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//任务ID        
		public int task_id;
		//当前星级        
		public int star_level;

		public Proto51400345()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			task_id = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			star_level = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400345>("Proto51400345", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;
			m_field_list[1].int32_value = star_level;

			serialize_stream(stream);
		}

		/// <summary>
		/// Copies both decoded ints back in index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			task_id = field.int32_value;

			field = m_field_list[1];
			star_level = field.int32_value;

		}
	} 

	/// <summary>
	/// Two int slots; is_all is an int, not a bool, so it is copied through without conversion.
	/// </summary>
	public class Proto11400346 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//进阶类型        
		public int type;
		//是否是全部进阶  测试        
		public int is_all;

		public Proto11400346()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			is_all = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400346>("Proto11400346", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = is_all;

			serialize_stream(stream);
		}

		/// <summary>
		/// Copies type and is_all back from slots 0 and 1.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			is_all = field.int32_value;

		}
	} 

	/// <summary>
	/// One int, two nested money messages and another int; the nested ones are reused across
	/// pooling rather than recreated.
	/// </summary>
	public class Proto51400346 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//进阶类型        
		public int type;
		//消耗        
		public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//返回        
		public ProtoMoney return_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		//倍率        
		public int scale;

		public Proto51400346()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each money member is reset in place if present, otherwise created from the factory, and
		/// its slot is then pointed at it.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			if (money != null)
			{
				money.reset();
			}
			else
			{
				money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = money;

			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			if (return_money != null)
			{
				return_money.reset();
			}
			else
			{
				return_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = return_money;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			scale = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400346>("Proto51400346", this);
		}

		/// <summary>
		/// The nested objects are placed in their slots by reference, so their current contents are
		/// what get written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].object_value = money;

			m_field_list[2].object_value = return_money;

			m_field_list[3].int32_value = scale;

			serialize_stream(stream);
		}

		/// <summary>
		/// Each money object prepared by reset is disposed and replaced by the decoded one, and the
		/// slot is nulled afterwards.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			if (money != null)
			{
				money.Dispose();
			}
			money = field.object_value as ProtoMoney;
			field.object_value = null;

			field = m_field_list[2];
			if (return_money != null)
			{
				return_money.Dispose();
			}
			return_money = field.object_value as ProtoMoney;
			field.object_value = null;

			field = m_field_list[3];
			scale = field.int32_value;

		}
	} 

	/// <summary>
	/// Two int counters and a list of ProtoTrialTask items, which are disposed on reset and moved
	/// in on Deserialize.
	/// </summary>
	public class Proto51400347 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//剩余体验次数        
		public int left_times;
		//总进阶次数        
		public int total_times;
		//扩展        
		public List<ProtoTrialTask> task_list = new List<ProtoTrialTask>();

		public Proto51400347()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// With four stored tasks, all four are disposed and the list ends empty before the slot is
		/// relinked or cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_times = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			total_times = 0;

			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoTrialTask";
			if (task_list != null && task_list.Count > 0)
			{
				for (int i = 0; i < task_list.Count; i++)
				{
					task_list[i].Dispose();
				}
				task_list.Clear();
			}
			
			if (field.object_value == null)
			{
				field.object_value = task_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400347>("Proto51400347", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_times;
			m_field_list[1].int32_value = total_times;
			m_field_list[2].object_value = task_list;

			serialize_stream(stream);
		}

		/// <summary>
		/// The decoded tasks are appended to task_list and the decoded list is cleared, so each
		/// task has one holder.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList list = null;

			field = m_field_list[0];
			left_times = field.int32_value;

			field = m_field_list[1];
			total_times = field.int32_value;

			field = m_field_list[2];
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					task_list.Add(list[i] as ProtoTrialTask);
				}
				list.Clear();
			}

		}
	} 

	/// <summary>
	/// Two int slots, type and is_repair.
	/// </summary>
	public class Proto10101402 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//外形部位        
		public int type;
		//修复外形，1：是，0：否        
		public int is_repair;

		public Proto10101402()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			is_repair = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101402>("Proto10101402", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = is_repair;

			serialize_stream(stream);
		}

		/// <summary>
		/// Copies both decoded ints back in index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			is_repair = field.int32_value;

		}
	} 

	/// <summary>
	/// Three int slots plus a nested ProtoThreeObj at index 3.
	/// </summary>
	public class Proto10101405 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//类型        
		public int type;
		//道具        
		public int item_id;
		//数量        
		public int item_num;
		//其他信息        
		public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

		public Proto10101405()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// The nested object is reset in place when present, otherwise fetched from the factory,
		/// and the slot is pointed at it.
		/// </summary>
		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			item_num = 0;

			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoThreeObj";
			if (other_info != null)
			{
				other_info.reset();
			}
			else
			{
				other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			field.object_value = other_info;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101405>("Proto10101405", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = item_num;
			m_field_list[3].object_value = other_info;

			serialize_stream(stream);
		}

		/// <summary>
		/// The ProtoThreeObj prepared by reset is disposed before the decoded one takes its place.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			item_id = field.int32_value;

			field = m_field_list[2];
			item_num = field.int32_value;

			field = m_field_list[3];
			if (other_info != null)
			{
				other_info.Dispose();
			}
			other_info = field.object_value as ProtoThreeObj;
			field.object_value = null;

		}
	} 

	/// <summary>
	/// Mixes ints, a string and a nested ProtoThreeObj across five slots.
	/// </summary>
	public class Proto10101406 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//道具        
		public int item_id;
		//接收人        
		public string recv_name = "";
		//是否匿名:1匿名；0不匿名        
		public int is_anonymity;
		//没有就购买            1赠送；2表白        
		public int is_buy;
		//其他信息        
		public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

		public Proto10101406()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;

			field = m_field_list[1];
			// String slots keep their value in string_value, not int32_value; both the slot and
			// the member reset to an empty string.
			field.field_type = 7;
			field.string_value = "";
			recv_name = "";

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			is_anonymity = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_buy = 0;

			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoThreeObj";
			if (other_info != null)
			{
				other_info.reset();
			}
			else
			{
				other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
			}
			field.object_value = other_info;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101406>("Proto10101406", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].string_value = recv_name;
			m_field_list[2].int32_value = is_anonymity;
			m_field_list[3].int32_value = is_buy;
			m_field_list[4].object_value = other_info;

			serialize_stream(stream);
		}

		/// <summary>
		/// The string is copied from string_value; the nested object follows the dispose-then-take
		/// pattern.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			item_id = field.int32_value;

			field = m_field_list[1];
			recv_name = field.string_value;

			field = m_field_list[2];
			is_anonymity = field.int32_value;

			field = m_field_list[3];
			is_buy = field.int32_value;

			field = m_field_list[4];
			if (other_info != null)
			{
				other_info.Dispose();
			}
			other_info = field.object_value as ProtoThreeObj;
			field.object_value = null;

		}
	} 

	/// <summary>
	/// Two int slots with no nested objects, so Deserialize only copies values.
	/// </summary>
	public class Proto10101408 : ProtoMessage, IDisposable, IObjectInPool  
	{ 
		//ReplyType，1：接受，0：拒绝        
		public int reply;
		//拒绝原因：0：自动拒绝，1：主动拒绝        
		public int refuse_type;

		public Proto10101408()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;

			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			reply = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			refuse_type = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101408>("Proto10101408", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = reply;
			m_field_list[1].int32_value = refuse_type;

			serialize_stream(stream);
		}

		/// <summary>
		/// Resets, reads, and copies reply and refuse_type back from slots 0 and 1.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[0];
			reply = field.int32_value;

			field = m_field_list[1];
			refuse_type = field.int32_value;
		}
	} 
} 
