/*
 * Wire message with 22 slots that mix twelve integers, two strings, two nested messages, five
 * lists of nested messages and one list of integers. The public fields are the working copy:
 * Serialize points or copies each one into its m_field_list slot and calls serialize_stream, while
 * Deserialize calls reset, lets unserialize_stream fill the slots, and then moves the results
 * back. reset zeroes the scalars, disposes every element of the message lists, and resets the two
 * nested messages in place. Slot order is set by the indices used in reset, Serialize and
 * Deserialize, which must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto50100252 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100252
		public int index;	// 领取id
		/// <summary>
		/// name is declared here but travels in slot 3, after left_tick and night_tick; declaration
		/// order has no effect on the wire.
		/// </summary>
		public string name = "";	// 活动名称
		public string title = "";	// 活动标题
		public int left_tick;	// 活动剩余时间（秒）
		public int night_tick;	// 次日凌晨刷新剩余时间（秒）
		public int first_type;	// 活动大类型：见配置宏定义acti_type1
		public int second_type;	// 活动小类型
		public int start_cond;	// 开启条件
		/// <summary>
		/// Built through ProtoFactory together with the object, so reset normally only resets it in
		/// place. The as cast leaves it null if the factory returns another type.
		/// </summary>
		public ProtoLimitValue limit_value = ProtoFactory.Instance().create_instance("ProtoLimitValue") as ProtoLimitValue;	// 象征性的值玩家可显示
		/// <summary>
		/// reset disposes every element and clears the list but keeps this list object; Deserialize
		/// then refills the same list.
		/// </summary>
		public List<MayRewardInfo> reward_info = new List<MayRewardInfo>();	// 玩家奖励信息
		public List<ActOpenLimitTime> open_time = new List<ActOpenLimitTime>();	// 活动开启时间
		/// <summary>
		/// Unlike the message lists, this list is replaced by Deserialize with the one the reader
		/// left in slot 11, instead of being refilled.
		/// </summary>
		public List<int> act_open_times = new List<int>();	// 活动开放次数信息
		public int continuity_login_day;	// 活动当前连续登陆天数
		public int sub_value;	// 假日活动-主界面数据-基数（活动已经开启、玩家完成度）
		public int second_sub;	// 假日活动-主界面数据-增长率（仅五一活动使用）
		public int third_sub;	// 假日活动-主界面数据-已领取人数
		public List<ProtoRunRole> role_info = new List<ProtoRunRole>();	// 比赛冲榜数据传递
		public List<ProtoAllRedActInfo> all_red_info = new List<ProtoAllRedActInfo>();	// 红包活动信息(假日活动)
		public int daily_cumulative_recharge;	// 当天累计充值数
		public ProtoMayFashionInfo act_fashion_info = ProtoFactory.Instance().create_instance("ProtoMayFashionInfo") as ProtoMayFashionInfo;	// 五一活动——限时优惠(原优惠换装)
		public List<PActTastList> task_info = new List<PActTastList>();	// 活动——七日登录数据
		public int reward_show_id;	// 奖励显示ID

		public Proto50100252()
		{
			// Slots 0 to 21; every index used in reset, Serialize and Deserialize must stay below
			// this count.
			m_field_size = 22;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.index = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.left_tick = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.night_tick = 0;
			// Both string slots reset to empty strings, matching the field initialisers.
			m_field_list[3].field_type = (ulong)Types.Type.ProtoSTR;
			m_field_list[3].string_value = "";;
			this.name = "";
			m_field_list[4].field_type = (ulong)Types.Type.ProtoSTR;
			m_field_list[4].string_value = "";;
			this.title = "";
			m_field_list[5].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[5].int32_value = 0;;
			this.first_type = 0;
			m_field_list[6].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[6].int32_value = 0;;
			this.second_type = 0;
			m_field_list[7].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[7].int32_value = 0;;
			this.start_cond = 0;
			// A nested-message slot carries the class name alongside the MSG type.
			m_field_list[8].field_type = (ulong)Types.Type.ProtoMSG;
			m_field_list[8].field_type_name = "ProtoLimitValue";
			// The existing object is reset in place. It can be null, for example after Deserialize
			// stored a missing or mistyped slot value, and in that case a fresh one comes from
			// ProtoFactory.
			if(this.limit_value != null)
			{
				this.limit_value.reset();
			}else{
				this.limit_value = ProtoFactory.Instance().create_instance("ProtoLimitValue") as ProtoLimitValue;;
			}
			// The slot and the field now hold the same object.
			m_field_list[8].object_value = this.limit_value;	
			// Array-of-message slots combine the two type codes by adding ProtoARRAY and ProtoMSG.
			m_field_list[9].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[9].field_type_name = "MayRewardInfo";
			// Each element's own Dispose runs before Clear drops the references.
			if(this.reward_info != null && this.reward_info.Count > 0)
			{
				for(int i=0;i<this.reward_info.Count;i++)
				{
					this.reward_info[i].Dispose();
				}
				this.reward_info.Clear();
			}
			// Deserialize leaves this slot null, so the next reset binds it back to reward_info.
			// If the slot already holds a list, that list is cleared in place instead.
			if(m_field_list[9].object_value == null)
			{
				m_field_list[9].object_value = this.reward_info;
			}else{
				(m_field_list[9].object_value as IList).Clear();
			}
			m_field_list[10].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[10].field_type_name = "ActOpenLimitTime";
			if(this.open_time != null && this.open_time.Count > 0)
			{
				for(int i=0;i<this.open_time.Count;i++)
				{
					this.open_time[i].Dispose();
				}
				this.open_time.Clear();
			}
			if(m_field_list[10].object_value == null)
			{
				m_field_list[10].object_value = this.open_time;
			}else{
				(m_field_list[10].object_value as IList).Clear();
			}
			// An integer array needs no type name and has no elements to dispose, so it is only
			// cleared.
			m_field_list[11].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoINT32;
			this.act_open_times.Clear();
			if(m_field_list[11].object_value == null)
			{
				m_field_list[11].object_value = this.act_open_times;
			}else
			{
				(m_field_list[11].object_value as IList).Clear();
			}
			m_field_list[12].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[12].int32_value = 0;;
			this.continuity_login_day = 0;
			m_field_list[13].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[13].int32_value = 0;;
			this.sub_value = 0;
			m_field_list[14].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[14].int32_value = 0;;
			this.second_sub = 0;
			m_field_list[15].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[15].int32_value = 0;;
			this.third_sub = 0;
			m_field_list[16].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[16].field_type_name = "ProtoRunRole";
			if(this.role_info != null && this.role_info.Count > 0)
			{
				for(int i=0;i<this.role_info.Count;i++)
				{
					this.role_info[i].Dispose();
				}
				this.role_info.Clear();
			}
			if(m_field_list[16].object_value == null)
			{
				m_field_list[16].object_value = this.role_info;
			}else{
				(m_field_list[16].object_value as IList).Clear();
			}
			m_field_list[17].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[17].field_type_name = "ProtoAllRedActInfo";
			if(this.all_red_info != null && this.all_red_info.Count > 0)
			{
				for(int i=0;i<this.all_red_info.Count;i++)
				{
					this.all_red_info[i].Dispose();
				}
				this.all_red_info.Clear();
			}
			if(m_field_list[17].object_value == null)
			{
				m_field_list[17].object_value = this.all_red_info;
			}else{
				(m_field_list[17].object_value as IList).Clear();
			}
			m_field_list[18].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[18].int32_value = 0;;
			this.daily_cumulative_recharge = 0;
			// Same pattern as slot 8: the existing ProtoMayFashionInfo is reset in place, or a new
			// one is created if the field is null.
			m_field_list[19].field_type = (ulong)Types.Type.ProtoMSG;
			m_field_list[19].field_type_name = "ProtoMayFashionInfo";
			if(this.act_fashion_info != null)
			{
				this.act_fashion_info.reset();
			}else{
				this.act_fashion_info = ProtoFactory.Instance().create_instance("ProtoMayFashionInfo") as ProtoMayFashionInfo;;
			}
			m_field_list[19].object_value = this.act_fashion_info;	
			m_field_list[20].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[20].field_type_name = "PActTastList";
			if(this.task_info != null && this.task_info.Count > 0)
			{
				for(int i=0;i<this.task_info.Count;i++)
				{
					this.task_info[i].Dispose();
				}
				this.task_info.Clear();
			}
			if(m_field_list[20].object_value == null)
			{
				m_field_list[20].object_value = this.task_info;
			}else{
				(m_field_list[20].object_value as IList).Clear();
			}
			m_field_list[21].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[21].int32_value = 0;;
			this.reward_show_id = 0;
		}

		public void Dispose()
		{
			// Hands this object to ProtoFactory.recycle_instance under its class name; this method
			// itself does not touch the nested objects or the lists.
			ProtoFactory.Instance().recycle_instance<Proto50100252>("Proto50100252",this);
		}

		/// <summary>
		/// Lists and nested messages go into their slots as the same objects the fields hold, not
		/// as copies, so serialize_stream reads their current contents.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			m_field_list[1].int32_value = (int)this.left_tick;
			m_field_list[2].int32_value = (int)this.night_tick;
			m_field_list[3].string_value = (string)this.name;
			m_field_list[4].string_value = (string)this.title;
			m_field_list[5].int32_value = (int)this.first_type;
			m_field_list[6].int32_value = (int)this.second_type;
			m_field_list[7].int32_value = (int)this.start_cond;
			m_field_list[8].object_value = (object)this.limit_value;
			m_field_list[9].object_value = this.reward_info;
			m_field_list[10].object_value = this.open_time;
			m_field_list[11].object_value = this.act_open_times;
			m_field_list[12].int32_value = (int)this.continuity_login_day;
			m_field_list[13].int32_value = (int)this.sub_value;
			m_field_list[14].int32_value = (int)this.second_sub;
			m_field_list[15].int32_value = (int)this.third_sub;
			m_field_list[16].object_value = this.role_info;
			m_field_list[17].object_value = this.all_red_info;
			m_field_list[18].int32_value = (int)this.daily_cumulative_recharge;
			m_field_list[19].object_value = (object)this.act_fashion_info;
			m_field_list[20].object_value = this.task_info;
			m_field_list[21].int32_value = (int)this.reward_show_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first disposes old list elements and resets the nested messages, so values
			// from an earlier read never mix with the new ones.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_object_list = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.left_tick = field.int32_value;
			field = m_field_list[2];
			this.night_tick = field.int32_value;
			field = m_field_list[3];
			this.name = field.string_value;
			field = m_field_list[4];
			this.title = field.string_value;
			field = m_field_list[5];
			this.first_type = field.int32_value;
			field = m_field_list[6];
			this.second_type = field.int32_value;
			field = m_field_list[7];
			this.start_cond = field.int32_value;
			field = m_field_list[8];
			// The old nested object is disposed before the field takes the instance the reader
			// placed in slot 8.
			if(this.limit_value != null)
			{
				this.limit_value.Dispose();
			}
			this.limit_value = field.object_value as ProtoLimitValue;
			// Nulling the slot leaves the field as the only holder of that object until the next
			// reset points the slot at it again.
			field.object_value = null;
			field = m_field_list[9];
			// The reader's list is taken out of the slot and its elements are appended to
			// reward_info, which reset has emptied. The reader's list is then cleared. An element
			// that is not a MayRewardInfo is added as null because of the as cast.
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.reward_info.Add(field_object_list[i] as MayRewardInfo);
				}
				field_object_list.Clear();
			}
			field = m_field_list[10];
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.open_time.Add(field_object_list[i] as ActOpenLimitTime);
				}
				field_object_list.Clear();
			}
			field = m_field_list[11];
			// The list is taken over whole rather than copied; if slot 11 holds no List<int>, the
			// field becomes null.
			this.act_open_times = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[12];
			this.continuity_login_day = field.int32_value;
			field = m_field_list[13];
			this.sub_value = field.int32_value;
			field = m_field_list[14];
			this.second_sub = field.int32_value;
			field = m_field_list[15];
			this.third_sub = field.int32_value;
			field = m_field_list[16];
			// Slots 16, 17 and 20 follow the same drain-and-clear steps as slot 9, each into its
			// own emptied list.
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.role_info.Add(field_object_list[i] as ProtoRunRole);
				}
				field_object_list.Clear();
			}
			field = m_field_list[17];
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.all_red_info.Add(field_object_list[i] as ProtoAllRedActInfo);
				}
				field_object_list.Clear();
			}
			field = m_field_list[18];
			this.daily_cumulative_recharge = field.int32_value;
			field = m_field_list[19];
			// As with slot 8, the previous ProtoMayFashionInfo is disposed and replaced by the one
			// the reader built.
			if(this.act_fashion_info != null)
			{
				this.act_fashion_info.Dispose();
			}
			this.act_fashion_info = field.object_value as ProtoMayFashionInfo;
			field.object_value = null;
			field = m_field_list[20];
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.task_info.Add(field_object_list[i] as PActTastList);
				}
				field_object_list.Clear();
			}
			// Slot 21 is read last. Adding a field means a new index here and matching changes in
			// reset, Serialize and m_field_size.
			field = m_field_list[21];
			this.reward_show_id = field.int32_value;
		}
	}
};
