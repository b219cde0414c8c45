/*
 * Defines network messages that each mirror a fixed, ordered array of typed slots in m_field_list,
 * inherited from ProtoMessage. Every class follows one cycle: the constructor sets the slot count,
 * calls init_fields, then calls reset. Serialize copies the public fields into their slots before
 * calling serialize_stream. Deserialize resets, runs unserialize_stream, then copies each slot
 * back into the public fields. Scalar slots hold values, while list slots hold a reference to a
 * list that is either shared with the public field or detached and drained after reading, and
 * Dispose passes the instance to ProtoFactory.recycle_instance.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	/// <summary>
	/// Carries a skill cast as five scalar slots followed by slot 5, which holds a list of
	/// ProtoSkillTarget elements. Each value's position is fixed by its slot index, not by the
	/// order the fields are declared.
	/// </summary>
	public class Proto80400220 : ProtoMessage, IDisposable, IObjectInPool//施放技能
	{
		/// <summary>
		/// Stored through the int64 slot at index 0, the only 64-bit value in this message.
		/// </summary>
		public long fighter_id;//施放技能对象id, 可以是英雄或附灵对象
		public int skill_id;//技能ID
		public int skill_level;//技能等级
		public int skill_pixel_x;//客户端通知技能施放目标点X坐标
		public int skill_pixel_y;//客户端通知技能施放目标点Y坐标
		/// <summary>
		/// reset and Serialize both attach this same list object to slot 5, so entries added here
		/// are what serialize_stream sees. Any entry still referenced elsewhere after a reset has
		/// already been passed to Dispose.
		/// </summary>
		public List<ProtoSkillTarget> target_list = new List<ProtoSkillTarget>();//技能目标数组

		public Proto80400220()
		{
			// reset then indexes m_field_list[0] through [5], so this count must match the number
			// of slots that reset, Serialize and Deserialize touch.
			this.m_field_size = 6;
			this.init_fields();
			// Running reset here gives every slot its type code and zero value, and binds slot 5
			// to target_list, before the first Serialize or Deserialize.
			this.reset();
		}
		public void reset()
		{
			// Each slot gets a type code and a zero value, and the matching public field is zeroed
			// too, so slot and field agree once reset returns.
			ProtoField field = this.m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = this.m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			skill_level = 0;
			field = this.m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_x = 0;
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_y = 0;
			field = this.m_field_list[5];
			// A list slot records the element type name, here ProtoSkillTarget, alongside its type
			// code.
			field.field_type = 108;
			field.field_type_name = "ProtoSkillTarget";
			// Each element is disposed before the list is cleared, so targets from an earlier read
			// go back through their own Dispose rather than simply being dropped. A null or empty
			// list skips this step.
			if (target_list != null && target_list.Count > 0)
			{
				for (int i0 = 0; i0 < target_list.Count; ++i0)
				{
					target_list[i0].Dispose();
				}
				target_list.Clear();
			}

			// On the first reset the slot is empty and receives target_list itself. On later
			// resets, whatever list the slot holds is cleared instead.
			if (field.object_value == null)
			{
				field.object_value = target_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			// The name string passed here matches the class name, as it does in every class in
			// this file. Dispose does not touch any field itself.
			ProtoFactory.Instance().recycle_instance<Proto80400220>("Proto80400220", this);
		}
		/// <summary>
		/// Serialize copies every public field into its slot first, so changes made since the last
		/// call are picked up. Slot 5 receives a reference to target_list, not a copy.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = skill_id;
			m_field_list[2].int32_value = skill_level;
			m_field_list[3].int32_value = skill_pixel_x;
			m_field_list[4].int32_value = skill_pixel_y;
			m_field_list[5].object_value = target_list;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// Resetting first disposes old targets and zeroes every slot, so a slot the stream leaves
		/// unwritten reads back as 0 rather than as a value left over from an earlier message.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			IList d0x;
			cur_field = m_field_list[0];
			fighter_id = cur_field.int64_value;
			cur_field = m_field_list[1];
			skill_id = cur_field.int32_value;
			cur_field = m_field_list[2];
			skill_level = cur_field.int32_value;
			cur_field = m_field_list[3];
			skill_pixel_x = cur_field.int32_value;
			cur_field = m_field_list[4];
			skill_pixel_y = cur_field.int32_value;
			cur_field = m_field_list[5];
			// The list found in slot 5 is detached by nulling the slot. Its elements are appended
			// to target_list with an as cast, and the source list is then emptied. Because the
			// slot is now null, the next reset attaches target_list to it again.
			d0x = cur_field.object_value as IList;
			cur_field.object_value = null;
			if (d0x != null)
			{
				for (int i0 = 0; i0 < d0x.Count; ++i0)
				{
					target_list.Add(d0x[i0] as ProtoSkillTarget);
				}
				// After this clear, the elements are held by target_list and no longer by the
				// detached list.
				d0x.Clear();
			}

		}
	}
	/// <summary>
	/// Request with a single int32 slot for the chosen revival mode; it is the simplest form of the
	/// reset, Serialize and Deserialize cycle.
	/// </summary>
	public class Proto10400916 : ProtoMessage, IDisposable, IObjectInPool//死亡复活
	{
		public int relive_mode;//复活方式:1:免费原地复活2:消耗元宝原地复活3:免费安全区复活4:消耗元宝安全区复活

		public Proto10400916()
		{
			// With one slot, reset touches only m_field_list[0].
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			relive_mode = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400916>("Proto10400916", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = relive_mode;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// A 0 after reading means either that 0 was sent or that the slot kept the zero set by
			// reset. The two cases are not told apart here.
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			relive_mode = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Six int32 slots in declaration order, from gold at index 0 to relive_total at index 5.
	/// </summary>
	public class Proto50400916 : ProtoMessage, IDisposable, IObjectInPool//推送复活信息
	{
		public int gold;//当前金钱
		public int blood_percent;//血量百分比
		public int item_id;//道具ID,为0时表示无道具
		public int item_num;//道具个数,为0时道具数目不足
		public int relive_n;//当前第几次复活
		public int relive_total;//将要复活的总次数

		public Proto50400916()
		{
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			gold = 0;
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			blood_percent = 0;
			field = this.m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = this.m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			item_num = 0;
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			relive_n = 0;
			field = this.m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			relive_total = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400916>("Proto50400916", this);
		}
		/// <summary>
		/// Each field is bound to a fixed slot index. These assignments could run in any order, but
		/// swapping two indexes would swap which value each slot carries.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = gold;
			m_field_list[1].int32_value = blood_percent;
			m_field_list[2].int32_value = item_id;
			m_field_list[3].int32_value = item_num;
			m_field_list[4].int32_value = relive_n;
			m_field_list[5].int32_value = relive_total;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// reset zeroes all six slots before unserialize_stream runs. For example, if the stream
		/// writes only slot 0, gold gets that value and blood_percent through relive_total stay 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			gold = cur_field.int32_value;
			cur_field = m_field_list[1];
			blood_percent = cur_field.int32_value;
			cur_field = m_field_list[2];
			item_id = cur_field.int32_value;
			cur_field = m_field_list[3];
			item_num = cur_field.int32_value;
			cur_field = m_field_list[4];
			relive_n = cur_field.int32_value;
			cur_field = m_field_list[5];
			relive_total = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Mixes slot kinds: beast_id sits in the int64 slot at index 1, between the two int32 slots.
	/// </summary>
	public class Proto80100103 : ProtoMessage, IDisposable, IObjectInPool//更新驯养属性
	{
		public int update_type;//更新类型1增加等级2增加经验
		public long beast_id;//驯养物唯一ID
		/// <summary>
		/// This class stores value as a plain int32 whatever update_type says.
		/// </summary>
		public int value;//值

		public Proto80100103()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			update_type = 0;
			field = this.m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			beast_id = 0;
			field = this.m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			value = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100103>("Proto80100103", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = update_type;
			m_field_list[1].int64_value = beast_id;
			m_field_list[2].int32_value = value;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// beast_id is read from int64_value and the other two from int32_value. Moving a field to
		/// another index therefore also means keeping the matching value member and type code in
		/// step.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			update_type = cur_field.int32_value;
			cur_field = m_field_list[1];
			beast_id = cur_field.int64_value;
			cur_field = m_field_list[2];
			value = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot holding a task id, with the same cycle as Proto10400916.
	/// </summary>
	public class Proto81400201 : ProtoMessage, IDisposable, IObjectInPool//日常循环活动领取任务
	{
		public int task_id;//任务ID

		public Proto81400201()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			task_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400201>("Proto81400201", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			task_id = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Pairs an int32 index with a list of ints. Unlike the message lists, the int list is cleared
	/// without disposing elements, and Deserialize takes it over by reference.
	/// </summary>
	public class Proto10100632 : ProtoMessage, IDisposable, IObjectInPool//添加物品使用列表
	{
		public int index;//界面位置
		/// <summary>
		/// Deserialize may replace this field with the list object found in slot 1, so a reference
		/// kept to the old list stops seeing later reads.
		/// </summary>
		public List<int> goods_list = new List<int>();//当前界面物品列表

		public Proto10100632()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			index = 0;
			field = this.m_field_list[1];
			field.field_type = 101;
			// Plain ints need no Dispose, so the list is only cleared.
			goods_list.Clear();

			// The first reset binds goods_list to slot 1; later resets clear whatever list the
			// slot holds.
			if (field.object_value == null)
			{
				field.object_value = goods_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100632>("Proto10100632", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			m_field_list[1].object_value = goods_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			index = cur_field.int32_value;
			cur_field = m_field_list[1];
			// goods_list becomes the slot's own list object rather than being filled from it. The
			// slot is then nulled, so the next reset binds this new goods_list to it.
			goods_list = cur_field.object_value as List<int>;
			cur_field.object_value = null;
		}
	}
	/// <summary>
	/// Request whose slot order differs from its field order: slot 0 holds the string acti_code and
	/// slot 1 holds the int32 super_vip_use.
	/// </summary>
	public class Proto11401431 : ProtoMessage, IDisposable, IObjectInPool//查询学生福利
	{
		public int super_vip_use;//是否使用超级会员1:使用0:不使用
		public string acti_code = "";//兑换码

		public Proto11401431()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			// Index 0 is the string slot here even though super_vip_use is declared first.
			// Serialize and Deserialize use the same mapping.
			ProtoField field = this.m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			acti_code = "";
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			super_vip_use = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401431>("Proto11401431", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// When acti_code has not been set, the empty string left by reset is what goes into
			// slot 0.
			m_field_list[0].string_value = acti_code;
			m_field_list[1].int32_value = super_vip_use;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			acti_code = cur_field.string_value;
			cur_field = m_field_list[1];
			super_vip_use = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Int32 slot 0, then string slot 1, in declaration order.
	/// </summary>
	public class Proto51401431 : ProtoMessage, IDisposable, IObjectInPool//通知领取学生福利
	{
		public int gift_sort;//礼包类型1学年第1学期2学年第2学期
		public string gift_name = "";//礼包名称

		public Proto51401431()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			gift_sort = 0;
			field = this.m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			gift_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401431>("Proto51401431", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = gift_sort;
			m_field_list[1].string_value = gift_name;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			gift_sort = cur_field.int32_value;
			cur_field = m_field_list[1];
			gift_name = cur_field.string_value;
		}
	}
	/// <summary>
	/// Nine slots mixing int32 and string values, with the strings at indexes 2, 3 and 5.
	/// </summary>
	public class Proto50100901 : ProtoMessage, IDisposable, IObjectInPool//发送意见反馈
	{
		public int last_record_type;//最后一次提交的反馈内容类型
		public int replay_amount;//此次需要同步的反馈回复条数
		public string title = "";//反馈标题
		public string content = "";//反馈内容
		public int evaluate_star;//反馈评价星级
		public string contact = "";//反馈联系电话
		public int is_official;//是否公众号回复
		public int reward_id;//奖励编号
		public int official_id;//官方回复编号

		public Proto50100901()
		{
			// reset fills indexes 0 to 8. Adding a field means raising this count and extending
			// reset, Serialize and Deserialize together.
			this.m_field_size = 9;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			last_record_type = 0;
			field = this.m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			replay_amount = 0;
			field = this.m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			title = "";
			field = this.m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			content = "";
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			evaluate_star = 0;
			field = this.m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			contact = "";
			field = this.m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_official = 0;
			field = this.m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			reward_id = 0;
			field = this.m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			official_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100901>("Proto50100901", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = last_record_type;
			m_field_list[1].int32_value = replay_amount;
			m_field_list[2].string_value = title;
			m_field_list[3].string_value = content;
			m_field_list[4].int32_value = evaluate_star;
			m_field_list[5].string_value = contact;
			m_field_list[6].int32_value = is_official;
			m_field_list[7].int32_value = reward_id;
			m_field_list[8].int32_value = official_id;
			this.serialize_stream(stream);
		}
		/// <summary>
		/// Each of the nine slots is read back into the field that Serialize wrote from the same
		/// index, so the two methods must stay in step.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			last_record_type = cur_field.int32_value;
			cur_field = m_field_list[1];
			replay_amount = cur_field.int32_value;
			cur_field = m_field_list[2];
			title = cur_field.string_value;
			cur_field = m_field_list[3];
			content = cur_field.string_value;
			cur_field = m_field_list[4];
			evaluate_star = cur_field.int32_value;
			cur_field = m_field_list[5];
			contact = cur_field.string_value;
			cur_field = m_field_list[6];
			is_official = cur_field.int32_value;
			cur_field = m_field_list[7];
			reward_id = cur_field.int32_value;
			cur_field = m_field_list[8];
			official_id = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Holds only a list of ProtoCustomerSVCRecord elements in slot 0, handled like target_list in
	/// Proto80400220: disposed on reset and drained from the slot on Deserialize.
	/// </summary>
	public class Proto50100902 : ProtoMessage, IDisposable, IObjectInPool//同步玩家反馈记录
	{
		public List<ProtoCustomerSVCRecord> record_list = new List<ProtoCustomerSVCRecord>();//反馈记录

		public Proto50100902()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoCustomerSVCRecord";
			// Records from an earlier read are disposed one by one here, so any record still used
			// elsewhere has been passed to Dispose by the time reset returns.
			if (record_list != null && record_list.Count > 0)
			{
				for (int i0 = 0; i0 < record_list.Count; ++i0)
				{
					record_list[i0].Dispose();
				}
				record_list.Clear();
			}

			if (field.object_value == null)
			{
				field.object_value = record_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100902>("Proto50100902", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = record_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			IList d0x;
			cur_field = m_field_list[0];
			// If the slot holds no list after reading, d0x is null and record_list stays empty
			// from the reset.
			d0x = cur_field.object_value as IList;
			cur_field.object_value = null;
			if (d0x != null)
			{
				for (int i0 = 0; i0 < d0x.Count; ++i0)
				{
					record_list.Add(d0x[i0] as ProtoCustomerSVCRecord);
				}
				d0x.Clear();
			}

		}
	}
	/// <summary>
	/// Eight slots in declaration order, from is_summit at index 0 to reward_id at index 7, mixing
	/// int32 values with two strings at indexes 1 and 2.
	/// </summary>
	public class Proto10100903 : ProtoMessage, IDisposable, IObjectInPool//客户端玩家主动反馈
	{
		public int is_summit;//是否客户端上报1:是0:否
		public string title = "";//复制到意见反馈的标题
		public string content = "";//复制到意见反馈的内容
		public int record_type;//复制到意见反馈的类型
		public int evaluate_star;//复制到意见反馈的评价
		public int is_official;//是否公众号回复
		public int official_id;//官方回复编号
		public int reward_id;//奖状编号

		public Proto10100903()
		{
			this.m_field_size = 8;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			is_summit = 0;
			field = this.m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			title = "";
			field = this.m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			content = "";
			field = this.m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			record_type = 0;
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			evaluate_star = 0;
			field = this.m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			is_official = 0;
			field = this.m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			official_id = 0;
			field = this.m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			reward_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100903>("Proto10100903", this);
		}
		/// <summary>
		/// title and content go to string_value, and all other fields go to int32_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_summit;
			m_field_list[1].string_value = title;
			m_field_list[2].string_value = content;
			m_field_list[3].int32_value = record_type;
			m_field_list[4].int32_value = evaluate_star;
			m_field_list[5].int32_value = is_official;
			m_field_list[6].int32_value = official_id;
			m_field_list[7].int32_value = reward_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			is_summit = cur_field.int32_value;
			cur_field = m_field_list[1];
			title = cur_field.string_value;
			cur_field = m_field_list[2];
			content = cur_field.string_value;
			cur_field = m_field_list[3];
			record_type = cur_field.int32_value;
			cur_field = m_field_list[4];
			evaluate_star = cur_field.int32_value;
			cur_field = m_field_list[5];
			is_official = cur_field.int32_value;
			cur_field = m_field_list[6];
			official_id = cur_field.int32_value;
			cur_field = m_field_list[7];
			reward_id = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot, with the same cycle as Proto10400916.
	/// </summary>
	public class Proto50100903 : ProtoMessage, IDisposable, IObjectInPool//通知客户端玩家主动反馈状态
	{
		public int is_summit;//是否成功提交反馈,否则走电话输入流程

		public Proto50100903()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			is_summit = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100903>("Proto50100903", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_summit;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			is_summit = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Single int64 slot. reset, Serialize and Deserialize all use int64_value of slot 0.
	/// </summary>
	public class Proto10100904 : ProtoMessage, IDisposable, IObjectInPool//玩家反馈已读确认协议
	{
		public long record_id;//反馈记录ID

		public Proto10100904()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			record_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100904>("Proto10100904", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = record_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			record_id = cur_field.int64_value;
		}
	}
	/// <summary>
	/// Same layout as Proto10100904, one int64 record id in slot 0, but under its own class and
	/// recycle name.
	/// </summary>
	public class Proto10100905 : ProtoMessage, IDisposable, IObjectInPool//触发公众号活动协议
	{
		public long record_id;//反馈记录ID

		public Proto10100905()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			record_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100905>("Proto10100905", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = record_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			record_id = cur_field.int64_value;
		}
	}
	/// <summary>
	/// One message-list slot of ProtoMediaGiftDef elements, reset and drained like record_list in
	/// Proto50100902.
	/// </summary>
	public class Proto51401432 : ProtoMessage, IDisposable, IObjectInPool//同步礼包领取类型
	{
		public List<ProtoMediaGiftDef> gift_def = new List<ProtoMediaGiftDef>();

		public Proto51401432()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoMediaGiftDef";
			// Gift definitions from an earlier read are disposed one by one before the list is
			// cleared.
			if (gift_def != null && gift_def.Count > 0)
			{
				for (int i0 = 0; i0 < gift_def.Count; ++i0)
				{
					gift_def[i0].Dispose();
				}
				gift_def.Clear();
			}

			if (field.object_value == null)
			{
				field.object_value = gift_def;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401432>("Proto51401432", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = gift_def;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			IList d0x;
			cur_field = m_field_list[0];
			d0x = cur_field.object_value as IList;
			cur_field.object_value = null;
			if (d0x != null)
			{
				for (int i0 = 0; i0 < d0x.Count; ++i0)
				{
					gift_def.Add(d0x[i0] as ProtoMediaGiftDef);
				}
				d0x.Clear();
			}

		}
	}
	/// <summary>
	/// Single int32 step value in slot 0.
	/// </summary>
	public class Proto11400337 : ProtoMessage, IDisposable, IObjectInPool//请求领取视频广告奖励
	{
		public int step;//步骤

		public Proto11400337()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			step = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400337>("Proto11400337", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = step;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			step = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Carries a list of ints in slot 0, handled like goods_list in Proto10100632: cleared on reset
	/// and replaced by the slot's list on Deserialize.
	/// </summary>
	public class Proto51400336 : ProtoMessage, IDisposable, IObjectInPool//是否允许领取视频广告奖励
	{
		public List<int> step = new List<int>();

		public Proto51400336()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 101;
			step.Clear();

			if (field.object_value == null)
			{
				field.object_value = step;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400336>("Proto51400336", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = step;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			// step now refers to the list object that was in slot 0. The slot is nulled so the
			// next reset binds this list to it again.
			step = cur_field.object_value as List<int>;
			cur_field.object_value = null;
		}
	}
	/// <summary>
	/// Mixes all three slot kinds: a string title, a string list, a message list of ProtoItem, then
	/// one int64 value and two int32 values.
	/// </summary>
	public class Proto50100032 : ProtoMessage, IDisposable, IObjectInPool//同步邮件
	{
		public string title = "";//邮件标题
		public List<string> content = new List<string>();//邮件内容
		public List<ProtoItem> item_set = new List<ProtoItem>();//附带物品列表
		public long start_tick;//发生时间
		public int draw_flag;//附带物品领取标识，0为未领取，1为已经领取
		public int award_id;//奖励物品类型

		public Proto50100032()
		{
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			title = "";
			field = this.m_field_list[1];
			// content is a list of strings, so, as with an int list, it is only cleared and no
			// element is disposed.
			field.field_type = 107;
			content.Clear();

			if (field.object_value == null)
			{
				field.object_value = content;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = this.m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// ProtoItem entries are disposed before clearing, unlike the strings in content above.
			if (item_set != null && item_set.Count > 0)
			{
				for (int i0 = 0; i0 < item_set.Count; ++i0)
				{
					item_set[i0].Dispose();
				}
				item_set.Clear();
			}

			if (field.object_value == null)
			{
				field.object_value = item_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = this.m_field_list[3];
			field.field_type = 2;
			// start_tick goes through the int64 slot, so its value is not narrowed to an int32.
			field.int64_value = 0;
			start_tick = 0;
			field = this.m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			draw_flag = 0;
			field = this.m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			award_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100032>("Proto50100032", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = title;
			// Both list slots receive references to the live lists, so serialize_stream sees
			// content and item_set as they stand when it runs.
			m_field_list[1].object_value = content;
			m_field_list[2].object_value = item_set;
			m_field_list[3].int64_value = start_tick;
			m_field_list[4].int32_value = draw_flag;
			m_field_list[5].int32_value = award_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			IList d0x;
			cur_field = m_field_list[0];
			title = cur_field.string_value;
			cur_field = m_field_list[1];
			// content takes over the slot's list object, whereas item_set below keeps its own list
			// and has elements copied into it. The two list kinds are restored in different ways.
			content = cur_field.object_value as List<string>;
			cur_field.object_value = null;
			cur_field = m_field_list[2];
			d0x = cur_field.object_value as IList;
			cur_field.object_value = null;
			if (d0x != null)
			{
				for (int i0 = 0; i0 < d0x.Count; ++i0)
				{
					item_set.Add(d0x[i0] as ProtoItem);
				}
				d0x.Clear();
			}

			cur_field = m_field_list[3];
			start_tick = cur_field.int64_value;
			cur_field = m_field_list[4];
			draw_flag = cur_field.int32_value;
			cur_field = m_field_list[5];
			award_id = cur_field.int32_value;
		}
	}
	/// <summary>
	/// Carries a bool through an int32 slot.
	/// </summary>
	public class Proto81401405 : ProtoMessage, IDisposable, IObjectInPool//请求七日签到信息
	{
		public bool first_login;//第一次登录

		public Proto81401405()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			// After reset the bool is kept as 0 in the int32 slot.
			field.field_type = 10;
			field.int32_value = 0;
			first_login = false;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401405>("Proto81401405", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written as 1 and false as 0.
			m_field_list[0].int32_value = first_login ? 1 : 0;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			// Any nonzero value reads as true: a slot holding 2 or -1 gives true, and only 0 gives
			// false.
			first_login = cur_field.int32_value == 0 ? false : true;
		}
	}
	/// <summary>
	/// An int32 count in slot 0 and a list of ProtoCustomerSVCRecord in slot 1.
	/// </summary>
	public class Proto80100901 : ProtoMessage, IDisposable, IObjectInPool//通知玩家信箱有未读的玩家反馈
	{
		/// <summary>
		/// This count is its own slot and is not taken from replay_set.Count, so the two can
		/// differ.
		/// </summary>
		public int unread_amount;//未读条数
		public List<ProtoCustomerSVCRecord> replay_set = new List<ProtoCustomerSVCRecord>();//未读的官方回复列表

		public Proto80100901()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			unread_amount = 0;
			field = this.m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoCustomerSVCRecord";
			if (replay_set != null && replay_set.Count > 0)
			{
				for (int i0 = 0; i0 < replay_set.Count; ++i0)
				{
					replay_set[i0].Dispose();
				}
				replay_set.Clear();
			}

			if (field.object_value == null)
			{
				// After a Deserialize has nulled the slot, this rebinds replay_set to it, so
				// Serialize and the slot share one list again.
				field.object_value = replay_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100901>("Proto80100901", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = unread_amount;
			m_field_list[1].object_value = replay_set;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			IList d0x;
			cur_field = m_field_list[0];
			unread_amount = cur_field.int32_value;
			cur_field = m_field_list[1];
			// Same drain as record_list in Proto50100902: detach slot 1, copy its elements into
			// replay_set, then clear the detached list.
			d0x = cur_field.object_value as IList;
			cur_field.object_value = null;
			if (d0x != null)
			{
				for (int i0 = 0; i0 < d0x.Count; ++i0)
				{
					replay_set.Add(d0x[i0] as ProtoCustomerSVCRecord);
				}
				d0x.Clear();
			}

		}
	}
	/// <summary>
	/// Single int32 flag in slot 0.
	/// </summary>
	public class Proto51401441 : ProtoMessage, IDisposable, IObjectInPool//通知福利图标领取红点状态
	{
		public int has_reward;//可领取福利标志，1为可领取

		public Proto51401441()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			has_reward = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401441>("Proto51401441", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = has_reward;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField cur_field = null;
			cur_field = m_field_list[0];
			// The value is passed through unchanged, so anything other than 1 also reaches
			// has_reward as it is; this class does not map it to a bool.
			has_reward = cur_field.int32_value;
		}
	}
}
